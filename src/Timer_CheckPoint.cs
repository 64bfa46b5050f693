/*
 * A timer checkpoint that drives toward the player in one of four lanes and gives extra time when
 * touched. Start picks the lane once; Update moves the checkpoint back along z at the player's
 * speed while not paused and sets its x to that lane every frame. On contact with the object named
 * Player, it adds 10 to both timers, tells the player to play its time effect and removes itself.
 */
using UnityEngine;

public class Timer_CheckPoint : MonoBehaviour
{
    private int position = 1;

    private float position_01 = -17.95f;
    private float position_02 = -9.04f;
    private float position_03 = 0.14f;
    private float position_04 = 8.89f;

    public GameObject effect_timeadd;

    public virtual void Start()
    {
        // Random.Range with ints leaves out the upper bound, so the lane is 1 to 4, each equally
        // likely.
        position = Random.Range(1, 5);
    }

    public virtual void Update()
    {
        // The road stays still and objects move toward the player, so the checkpoint closes in at
        // the player's speed.
        if (!Controller.paused)
        {
            Vector3 moved = transform.position;
            moved.z = transform.position.z - Player.speed * Time.deltaTime;
            transform.position = moved;
        }

        // The x value is set again every frame, so the checkpoint stays in its lane whatever else
        // moves it.
        if (position == 1)
        {
            Vector3 lane = transform.position;
            lane.x = position_01;
            transform.position = lane;
        }

        if (position == 2)
        {
            Vector3 lane = transform.position;
            lane.x = position_02;
            transform.position = lane;
        }

        if (position == 3)
        {
            Vector3 lane = transform.position;
            lane.x = position_03;
            transform.position = lane;
        }

        if (position == 4)
        {
            Vector3 lane = transform.position;
            lane.x = position_04;
            transform.position = lane;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The check is by object name, so only the object named exactly Player collects the time.
        if (other.transform.name == "Player")
        {
            other.SendMessage("TimeAdd", SendMessageOptions.DontRequireReceiver);

            // Both the race timer and the mission timer gain 10, so the bonus counts in either
            // mode.
            Timer_Controller.time += 10;
            Timer_Mission_Controller.time += 10;

            Destroy(gameObject);
        }
    }
}
