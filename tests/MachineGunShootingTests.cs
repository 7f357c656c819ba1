/*
 * Each row sets the zoom flag, the enemy mask layer and the stored Sound value, runs Start and
 * then 31 Update calls, and checks the volume and the remaining count.
 */
using Kill;
using Xunit;

public class MachineGunShootingTests
{
    /// <summary>
    /// With zoom off, or with mask layer 9 where no object sits, 30 stay; a 0.03 step spans 0 to
    /// 0.9 seconds and leaves 22.
    /// </summary>
    [Theory]
    [InlineData(true, 8, null, 1, 0, 1)]
    [InlineData(false, 8, "1", 0, 30, 1)]
    [InlineData(true, 9, "0", 1, 30, 1)]
    [InlineData(true, 8, "0", 1, 22, .03f)]
    public void StartLoadsThenFiresOnlyWhileZoomedAtAnEnemy(bool zoom, int maskLayer, string sound, float volume, int left, float step)
    {
        // A null value removes the variable, so the stub GetInt returns 0.
        Environment.SetEnvironmentVariable("Sound", sound);
        Shooting.zoomOn = zoom;
        var gun = Program.Scene(maskLayer);
        Program.Call(gun, "Start");
        Assert.Equal(30, MachineGunShooting.MacBulletInt);
        Assert.Equal(volume, gun.Audio.volume);
        for (int frame = 0; frame < 31; frame++) { UnityEngine.Time.time = frame * step; Program.Call(gun, "Update"); }
        Assert.Equal(left + "", gun.MacBullets.text);
        Assert.Equal(left, MachineGunShooting.MacBulletInt);
    }
}
