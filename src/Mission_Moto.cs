/*
 * Runs the distance mission of game mode 1: a marker on a progress bar moves with the driven
 * distance, a finish line is made near the end, and crossing it ends the race. The finish line's
 * trigger is expected to set the static crossed_finishline, which Update reads and clears.
 * Finished stops play, shows a flag and opens the score table after a short wait.
 */
using UnityEngine;
using System.Collections;

public class Mission_Moto : MonoBehaviour
{
    public bool complete;

    public GameObject scoretable;
    public GameObject player;
    public GameObject finishline;
    public GameObject finish_flag;

    public static bool crossed_finishline;

    public virtual void Start()
    {
        player = GameObject.Find("Player");

        complete = false;
        crossed_finishline = false;

        if (Canvas_GameMode.gamemode != 1)
        {
            // Outside mode 1 the whole mission panel, two levels up, is removed.
            Destroy(transform.parent.parent.gameObject);
        }
    }

    public virtual void Update()
    {
        if (Controller.can_play)
        {
            Vector2 progress = GetComponent<RectTransform>().anchoredPosition;
            // The bar is 360 wide: at 1500 of a 3000 finish the marker is at x 180.
            progress.x = Distance_Controller.distance * 360 / Distance_Controller.distance_to_finish;
            GetComponent<RectTransform>().anchoredPosition = progress;
        }

        // Past x 300, about five sixths of the way, the line is made once, 600 units ahead of the
        // player; complete keeps it from repeating.
        if (GetComponent<RectTransform>().anchoredPosition.x > 300 && !complete)
        {
            complete = true;

            GameObject line = Instantiate(finishline);

            Vector3 line_position = line.transform.position;
            line_position.z = player.transform.position.z + 600;
            line.transform.position = line_position;
        }

        if (crossed_finishline)
        {
            // The flag is cleared before the coroutine starts, so a single crossing ends the race
            // only once.
            crossed_finishline = false;

            StartCoroutine(Finished());
        }
    }

    public virtual IEnumerator Finished()
    {
        Controller.can_play = false;

        Instantiate(finish_flag);

        // WaitForSeconds uses scaled time, so the score table waits while the game is paused.
        yield return new WaitForSeconds(0.2f);
        Instantiate(scoretable);
    }
}
