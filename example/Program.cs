// Does Unity's part: builds the scene, calls Start once, then Update once a frame.
using System.Reflection;
using Kill;
using UnityEngine;

// Plays the engine's part: a layer-8 object and a gun masked on that layer make the stub Linecast
// hit; with zoom on, Start runs once, then 32 Update frames each print the bullet text.
var gun = Scene(8);
Shooting.zoomOn = true;
Call(gun, "Start");
Console.WriteLine("Volume " + gun.Audio.volume);
for (int frame = 0; frame < 32; frame++)
{
    Time.time = frame / 60f;
    Call(gun, "Update");
    Console.WriteLine(gun.MacBullets.text);
}

partial class Program
{
    public static MachineGunShooting Scene(int maskLayer)
    {
        // The scene list is static, so objects left from earlier builds would otherwise still
        // satisfy Linecast.
        GameObject.Scene.Clear();
        new GameObject { layer = 8 };
        return new MachineGunShooting
        {
            MacBullets = new(), bullet = new(), firePlace = new(), fire = new(), fireplace2 = new(), macTarget = new(),
            Enemies = new() { value = 1 << maskLayer }
        };
    }

    public static void Call(MonoBehaviour script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
}
