/*
 * Fires the machine gun on its own. Each frame it refreshes the ammo label. When a line from this
 * object to macTarget crosses the Enemies layers, Shooting.zoomOn is set, ammo remains and the
 * cooldown has passed, it spawns a pushed bullet, a brief muzzle flame and a shot sound.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Kill
{
    public class MachineGunShooting : MonoBehaviour
    {
        //For bullets GUI
        public Text MacBullets;
        /// <summary>
        /// Static, so one count is shared by every instance; each Start resets it to 30.
        /// </summary>
        public static int MacBulletInt;

        /// <summary>
        /// Earliest Time.time at which the next shot may fire.
        /// </summary>
        float newtime = 0;
        public LayerMask Enemies;
        public Rigidbody bullet;
        public Rigidbody Bulletclone;
        public GameObject firePlace;
        RaycastHit hit;
        Rigidbody clone;
        public AudioSource Audio;
        public AudioClip ShootSound;
        public GameObject fire;
        public GameObject fireplace2;
        public Transform macTarget;

        // Use this for initialization
        void Start()
        {
            MacBulletInt = 30;

            clone = GetComponent<Rigidbody>();
            Audio = GetComponent<AudioSource>();


            // A stored value of 1 mutes; any other value, including an unset key, plays at full
            // volume.
            if (PlayerPrefs.GetInt("Sound") == 1)
            {
                Audio.volume = 0;
            }
            else
            {
                Audio.volume = 1;
            }
        }

        // Update is called once per frame
        void Update()
        {
            MacBullets.text = MacBulletInt + string.Empty;

            if (Physics.Linecast(transform.position, macTarget.position, Enemies) && Shooting.zoomOn && MacBulletInt > 0 && Time.time >= newtime)
            {
                // 0.1 s cooldown allows at most ten shots per second.
                newtime = Time.time + 0.1f;
                print("There is something in front of the object!");
                Bulletclone = Instantiate(bullet, firePlace.transform.position, Quaternion.identity) as Rigidbody;
                Bulletclone.AddRelativeForce(firePlace.transform.forward * 10000);

                //For muzzle flame
                GameObject t = (GameObject)Instantiate(fire, fireplace2.transform.position, Quaternion.identity);
                Destroy(t.gameObject, 0.2f);

                Audio.clip = ShootSound;

                // Once this reaches 0, the ammo check stops all firing.
                MacBulletInt--;
                Audio.Play();
            }

        }
    }
}
