/*
 * Moves the player forward along z every frame at a shared static speed, which is the base speed
 * plus a turbo bonus, and, while Controller.can_play is true, ramps that speed and the engine
 * pitch, steers along x from device tilt, turn flags or the mouse, and clamps x between two
 * limits. Movement and crash state live in static fields, so every Player instance and every other
 * script sees one copy, which Start resets for each run. Score, multiplier and effect events act
 * only while play is on. Crash and TimesUp are coroutines that end play and later spawn a continue
 * prompt, and the Spawn coroutine blinks the model and blocks Crash while it runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player : MonoBehaviour
{
    /// <summary>
    /// Unity deserializes inspector values after construction, so the public fields set here can be
    /// overwritten; camera_speed is private and not serialized, so its 80 is the value Update uses
    /// after a crash.
    /// </summary>
    public Player()
    {
        speed_show = 40.0f;

        camera_speed = 80;
        smoothTime = 0.3f;
        yVelocity = 20.0f;
    }

    /// <summary>
    /// These flags are static, so a main menu Player and a game Player read and write the same
    /// values.
    /// </summary>
    [System.NonSerialized]
    public static bool braking = false;
    [System.NonSerialized]
    public static bool crashed = false;
    [System.NonSerialized]
    public static bool turning_right = false;
    [System.NonSerialized]
    public static bool turning_left = false;
    public bool spawn = false;
    [System.NonSerialized]
    public static bool turbo = false;
    [System.NonSerialized]
    public static int limit_left = -23;
    [System.NonSerialized]
    public static int limit_right = 28;
    [System.NonSerialized]
    public static float speed = 40.0f;
    [System.NonSerialized]
    public static float speed_actual = 40.0f;
    [System.NonSerialized]
    public static float speed_max = 140.0f;
    [System.NonSerialized]
    public static float speed_turbo = 140.0f;
    /// <summary>
    /// In this class turbo_speed is only ever written to 0, by Crash.
    /// </summary>
    [System.NonSerialized]
    public static float turbo_speed = 0.0f;
    public float speed_show = 40.0f;
    /// <summary>
    /// Forward speed of the camera after a crash, which drops by 8 per second: starting at 80, the
    /// camera stops after 10 seconds.
    /// </summary>
    private float camera_speed;
    /// <summary>
    /// zRot holds the smoothed yaw for tilt control and zRot3 the smoothed yaw for mouse control in
    /// the editor.
    /// </summary>
    public float zRot = 0.0f;
    public float zRot2 = 0.0f;
    public float zRot3 = 0.0f;
    public float smoothTime = 0.3f;
    public float yVelocity = 0.0f;
    public float player_object_rotation = 0.0f;

    public bool mouse = false;
    //TimesUp
    public GameObject continue_timesup;
    //Crashed
    public GameObject continue_crashed;
    //Players
    public GameObject player_object;
    //Particles
    public GameObject effect_surpass;
    public GameObject effect_crash;
    public GameObject effect_timeadd;
    public GameObject effect_star;
    //Camera
    public GameObject main_camera;
    //Shadows
    public GameObject shadow;
    //MotoTarget
    public GameObject target;
    //Animations
    public AnimationClip animation_crash;
    //Audios
    public AudioClip audio_moto_cross;
    public AudioClip audio_moto_custom;
    public AudioClip audio_moto_super;
    public AudioClip audio_score;
    public AudioClip audio_score_G;
    public AudioClip audio_times;
    public float pitch = 0.0f;
    //Editor
    public bool editor;
    //MainMenu
    public bool mainmenu = false;
    public GameObject screenshot_take;

    public virtual void Start()
    {
        // Game path: it finds the scene objects by name, so objects named player_object, target
        // and MainCamera must exist before Start runs.
        if (mainmenu == false)
        {
            //starts the engine sound
            GetComponent<AudioSource>().Play();
            //gets Player object to animate
            player_object = GameObject.Find("player_object");
            //gets Target to move MotoCross and look at camera
            target = GameObject.Find("target");
            //gets Camera for moving it
            main_camera = GameObject.Find("MainCamera");

            // These statics are shared and outlive scene reloads, so every new run must reset them
            // here. The main menu path resets the ones that Update reads outside can_play.
            braking = false;
            crashed = false;
            turning_right = false;
            turning_left = false;
            //start speed
            speed = 40.0f;
            speed_actual = 40.0f;
            //max speed
            speed_max = 140.0f;
            //no turbo in the start
            speed_turbo = 0;
        }

        // Menu path: it resets only the values Update uses outside the can_play gate and does not
        // start the engine sound.
        if (mainmenu == true)
        {
            speed = 40.0f;
            crashed = false;
            speed_actual = 40.0f;
            speed_turbo = 0;
            main_camera = GameObject.Find("MainCamera");
        }
    }

    public virtual void Update()
    {
        //SPEED
        speed = (speed_actual + speed_turbo);
        //Show speed
        speed_show = speed;

        //Forward
        Vector3 player_position = transform.position;
        // The forward step runs before the crash branch, so on the first frame after a crash the
        // player still moves at the old speed; the zeroing below takes effect from the next frame.
        player_position.z = player_position.z + speed * Time.deltaTime;
        transform.position = player_position;

        if (crashed == true)
        {
            speed = 0;
            speed_actual = 0;
            speed_turbo = 0;
            //Heroine Run
            Vector3 camera_position = main_camera.transform.position;
            // After a crash the camera keeps moving forward on its own and slows down, while the
            // player stays still.
            camera_position.z = camera_position.z + camera_speed * Time.deltaTime;
            main_camera.transform.position = camera_position;
            if (camera_speed > 0) camera_speed -= 8 * Time.deltaTime;
            if (camera_speed < 0) camera_speed = 0;
        }

        // Speed ramps, pitch, steering and the x clamp all stop once can_play is false, for
        // example after Crash or TimesUp.
        if (Controller.can_play == true)
        {
            //Speed Up to change
            if (crashed == false && speed_actual < speed_max) speed_actual += 10 * Time.deltaTime;

            if (turbo == true)
            {
                // Turbo adds 120 per second until it reaches 40, which takes about a third of a
                // second; the check comes before the add, so one frame can push it slightly past
                // 40.
                if (speed_turbo < 40) speed_turbo += 120 * Time.deltaTime;
            }
            else
            {
                // Without turbo the bonus drains at the same rate and is floored at 0.
                if (speed_turbo > 0) speed_turbo -= 120 * Time.deltaTime;
                if (speed_turbo < 0) speed_turbo = 0;

            }

            //Turbo Animation
            if (turbo == true)
            {
                // Pitch moves by 2 per second, rising toward 1.8 with turbo and falling toward 1.0
                // without it; a value already between these bounds is left unchanged.
                if (GetComponent<AudioSource>().pitch < 1.8f) GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 2 * Time.deltaTime;

            }
            else
            {
                if (GetComponent<AudioSource>().pitch > 1.0f) GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch - 2 * Time.deltaTime;

            }

            //Movements
            if (crashed == false)
            {
                if (editor == false)
                {
                    // Tilt control: sideways speed is the accelerometer x times 140 per second, so
                    // a tilt of 0.5 moves the player 70 units per second.
                    if (Controller.controls == 0)
                    {
                        //Left and Right
                        Vector3 tilt_position = transform.position;
                        tilt_position.x = tilt_position.x + (Input.acceleration.x * 140) * Time.deltaTime;
                        transform.position = tilt_position;
                        //Move Player Y Rot with X force 
                        float zRot_target = -(Input.acceleration.x * 60);
                        // With a tilt of 0.5 the target is -30, and the Lerp factor of deltaTime
                        // times 5 closes part of the gap each frame; the negated rotation below
                        // gives a yaw of about +30 degrees.
                        zRot = Mathf.Lerp(zRot, zRot_target, Time.deltaTime * 5);
                        //Player Z translate and rotation
                        transform.rotation = Quaternion.Euler(new Vector3(0, -zRot, 0));
                    }

                    if (Controller.controls == 1)
                    {
                        // Button control: the yaw comes from the value left by the previous frame,
                        // so it lags by one frame, at up to about 8 degrees for a rotation near 4.
                        transform.rotation = Quaternion.Euler(new Vector3(0, -player_object_rotation * 2, 0));
                        //Right
                        if (turning_right == true)
                        {
                            Vector3 right_position = transform.position;
                            // A held turn moves 35 units per second and tilts the rotation by 30
                            // per second up to about 4; if both flags are set, the moves and the
                            // rotation changes cancel out.
                            right_position.x = right_position.x + 35 * Time.deltaTime;
                            transform.position = right_position;
                            if (player_object_rotation > -4) player_object_rotation -= 30 * Time.deltaTime;

                        }
                        //Left
                        if (turning_left == true)
                        {
                            Vector3 left_position = transform.position;
                            left_position.x = left_position.x - 35 * Time.deltaTime;
                            transform.position = left_position;
                            if (player_object_rotation < 4) player_object_rotation += 30 * Time.deltaTime;

                        }
                        if (turning_right == false && turning_left == false)
                        {
                            // With neither flag set, the rotation returns toward 0 at 20 per
                            // second; there is no snap to 0, so it can settle a small step on
                            // either side.
                            if (player_object_rotation < 0) player_object_rotation += 20 * Time.deltaTime;
                            if (player_object_rotation > 0) player_object_rotation -= 20 * Time.deltaTime;
                        }
                    }
                }

                if (editor == true)
                {
                    //Right

                    Vector3 mouse_position = transform.position;
                    // Editor control: the Mouse X axis times 180 per second moves the player; this
                    // uses localRotation, unlike the device paths.
                    mouse_position.x = mouse_position.x + (Input.GetAxis("Mouse X") * Time.deltaTime * 180);
                    transform.position = mouse_position;


                    //Move Player Y Rot with X force 
                    float zRot3_target = (Input.GetAxis("Mouse X") * 160);
                    // Yaw follows the mouse axis times 160, smoothed and then divided by 4, so an
                    // axis value of 1 aims at 40 degrees.
                    zRot3 = Mathf.Lerp(zRot3, zRot3_target, Time.deltaTime * 5);
                    //Player Z translate and rotation
                    transform.localRotation = Quaternion.Euler(new Vector3(0, zRot3 / 4, 0));

                }

            }

            //Limits Death for the front of Player
            //Right
            if (transform.position.x > limit_right)
            {
                // The clamp runs after all steering, so no control path can leave the player
                // beyond the limits at the end of a frame.
                Vector3 limit_right_position = transform.position;
                limit_right_position.x = limit_right;
                transform.position = limit_right_position;
            }
            //Left
            if (transform.position.x < limit_left)
            {
                Vector3 limit_left_position = transform.position;
                limit_left_position.x = limit_left;
                transform.position = limit_left_position;
            }
        }
    }

    public virtual IEnumerator Spawn()
    {
        // spawn stays true for the whole blink, which makes Crash do nothing for that time.
        spawn = true;
        //Hide/Show Player for the first 2 seconds
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        player_object.SetActive(true);
        spawn = false;
    }

    //Particles and Sounds that the player makes

    public virtual void Surpass()
    {
        // A flat 100 points, not scaled by the multiplier.
        if (Controller.can_play == true)
        {
            //Plus Score
            Controller.score += 100;
            //Plus effect
            GameObject effect_instance = Instantiate(effect_surpass);
            Vector3 effect_position = effect_instance.transform.position;
            effect_position.x = transform.position.x + 1;
            effect_position.y = transform.position.y + 3.6f;
            effect_position.z = transform.position.z;
            effect_instance.transform.position = effect_position;
            // The effect is parented to the camera, so it follows the view and not the player, and
            // it keeps following after a crash.
            effect_instance.transform.parent = main_camera.transform;
        }
    }

    public virtual void TimeAdd()
    {
        // This plays only the time-bonus effect and changes no score or timer here.
        if (Controller.can_play == true)
        {
            //Plus effect
            GameObject effect_instance = Instantiate(effect_timeadd);
            Vector3 effect_position = effect_instance.transform.position;
            effect_position.x = transform.position.x + 1;
            effect_position.y = transform.position.y + 3.6f;
            effect_position.z = transform.position.z;
            effect_instance.transform.position = effect_position;
            effect_instance.transform.parent = main_camera.transform;
        }
    }

    public virtual void Score_M()
    {
        if (Controller.can_play == true)
        {
            // Points scale with the multiplier: with times at 3 this adds 30.
            Controller.score += 10 * Times_Controller.times;
            GetComponent<AudioSource>().PlayOneShot(audio_score);
            //Plus effect
            GameObject effect_instance = Instantiate(effect_star);
            Vector3 effect_position = effect_instance.transform.position;
            effect_position.x = transform.position.x;
            effect_position.y = transform.position.y;
            effect_position.z = transform.position.z + 6;
            effect_instance.transform.position = effect_position;
            // Parented to the player, 6 units ahead, so the star travels with the player.
            effect_instance.transform.parent = transform;
        }
    }

    public virtual void Score_G()
    {
        if (Controller.can_play == true)
        {
            // Five times the Score_M value: with times at 3 this adds 150.
            Controller.score += 50 * Times_Controller.times;
            GetComponent<AudioSource>().PlayOneShot(audio_score_G);
            //Plus effect
            GameObject effect_instance = Instantiate(effect_star);
            Vector3 effect_position = effect_instance.transform.position;
            effect_position.x = transform.position.x;
            effect_position.y = transform.position.y;
            effect_position.z = transform.position.z + 6;
            effect_instance.transform.position = effect_position;
            effect_instance.transform.parent = transform;
        }
    }

    public virtual void Times()
    {
        if (Controller.can_play == true)
        {
            // The multiplier goes up by one per pickup and stops at 99.
            if (Times_Controller.times < 99) Times_Controller.times++;
            GetComponent<AudioSource>().PlayOneShot(audio_times);
            //Plus effect
            GameObject effect_instance = Instantiate(effect_star);
            Vector3 effect_position = effect_instance.transform.position;
            effect_position.x = transform.position.x;
            effect_position.y = transform.position.y;
            effect_position.z = transform.position.z + 2;
            effect_instance.transform.position = effect_position;
            effect_instance.transform.parent = transform;
        }
    }

    public virtual IEnumerator Crash()
    {

        // If play is already off or the spawn blink is running, the coroutine ends at once and
        // nothing happens.
        if (Controller.can_play == true && !spawn)
        {
            speed = 0;
            turbo_speed = 0;
            transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
            // can_play is turned off before crashed is set, so a second Crash call in the same run
            // fails the check above and does nothing.
            Controller.can_play = false;
            crashed = true;
            GetComponent<AudioSource>().Stop();
            //ScreenShot
            Instantiate(screenshot_take);
            //Crash Particle for Player Echo
            GameObject effect_crash_obj = Instantiate(effect_crash);
            effect_crash_obj.transform.position = transform.position;
            transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
            // The continue prompt appears one second after the crash effect, while Update is still
            // moving the camera forward.
            yield return new WaitForSeconds(1);
            Instantiate(continue_crashed);

        }

    }

    public virtual IEnumerator TimesUp()
    {
        // There is no spawn or crash check here, and since the forward step in Update is outside
        // the can_play gate, the player keeps moving at its frozen speed.
        Controller.can_play = false;
        yield return new WaitForSeconds(0.2f);
        // The time-up prompt appears 0.2 seconds after play stops.
        Instantiate(continue_timesup);
    }
}
