/*
 * Tracks how far the player has driven in the race and makes timer checkpoints along the way.
 * Start resets the race counters, then for mode 1 sets the finish distance from the level, picks
 * the way and time of day, and sets the checkpoint spacing. Update adds distance while play is
 * allowed and makes a checkpoint each time one spacing has passed since the previous one.
 */
using UnityEngine;
using UnityEngine.UI;

public class Distance_Controller : MonoBehaviour
{
    public static float distance;

    public static float distance_timer_checkpoint;

    public static float distance_to_finish;
    /// <summary>
    /// Gap in distance between checkpoints; 0 means none are made.
    /// </summary>
    public float distance_to_create_timer_checkpoint = 0f;

    public static float distance_left;

    public GameObject timer_checkpoint;
    public GameObject player;

    public virtual void Start()
    {
        player = GameObject.Find("Player");

        // Each race starts from zero; the score table reads these after the race.
        distance = 0;
        distance_timer_checkpoint = 0;
        Controller.score = 0;
        HighSpeed_Controller.highspeed = 0;
        WrongWay_Controller.wrongway = 0;
        Canvas_Continue.continue_number = 0;

        if (Canvas_GameMode.gamemode == 1)
        {
            // Level 3 gives a finish at 3000, so with the split below a checkpoint comes every
            // 1000.
            distance_to_finish = Controller.level * 1000;

            Canvas_GameMode.way = 1;
            Canvas_City.time = 1;

            if (Controller.level >= 2)
            {
                // Random.Range with ints leaves out the upper bound and returns 1 to 9, so the
                // second way and time are picked 5 times in 9 from level 2 on.
                if (Random.Range(1, 10) <= 5)
                {
                    Canvas_GameMode.way = 2;
                    Canvas_City.time = 2;
                }
            }

            distance_to_create_timer_checkpoint = distance_to_finish / 3;
        }
        else if (Canvas_GameMode.gamemode == 3)
        {
            // Mode 3 uses a fixed spacing of 6000.
            distance_to_create_timer_checkpoint = 6000;
        }

        distance_left = distance_to_finish;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = distance.ToString("f1");

        if (Controller.can_play)
        {
            // Distance grows at half the player speed: at a speed of 120 for one second it grows
            // by 60.
            distance = distance + ((Player.speed * Time.deltaTime) / 2);
            distance_left = distance_to_finish - distance;

            // Each time distance has grown by the spacing past the mark, a checkpoint is made ahead
            // of the player.
            if (distance_to_create_timer_checkpoint > 0 && distance >= distance_timer_checkpoint + distance_to_create_timer_checkpoint)
            {
                // The mark is moved to the current distance, not by exactly one spacing, so any
                // overshoot in a frame does not carry over.
                distance_timer_checkpoint = distance;
                GameObject checkpoint = Instantiate(timer_checkpoint);
                Vector3 checkpoint_position = checkpoint.transform.position;
                // Only z is set, putting the checkpoint 400 units ahead of the player; its lane is
                // chosen by Timer_CheckPoint.
                checkpoint_position.z = player.transform.position.z + 400;
                checkpoint.transform.position = checkpoint_position;
            }
        }
    }
}
