using Kill;
using Xunit;

public class MachineGunShootingTests
{
    [Theory]
    [InlineData(true, 8, null, 1, 0)]
    [InlineData(false, 8, "1", 0, 30)]
    [InlineData(true, 9, "0", 1, 30)]
    public void StartLoadsThenFiresOnlyWhileZoomedAtAnEnemy(bool zoom, int maskLayer, string sound, float volume, int left)
    {
        Environment.SetEnvironmentVariable("Sound", sound);
        Shooting.zoomOn = zoom;
        var gun = Program.Scene(maskLayer);
        Program.Call(gun, "Start");
        Assert.Equal(30, MachineGunShooting.MacBulletInt);
        Assert.Equal(volume, gun.Audio.volume);
        for (int frame = 0; frame < 31; frame++) Program.Call(gun, "Update");
        Assert.Equal(left + "", gun.MacBullets.text);
        Assert.Equal(left, MachineGunShooting.MacBulletInt);
    }
}
