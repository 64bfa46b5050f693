/*
 * Moves this marker every frame onto the button of the selected game mode (1 to 4), so the current
 * choice stays highlighted as Canvas_GameMode.gamemode changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameMode_Selector_GameMode : MonoBehaviour
{
    public GameObject gamemode_01;
    public GameObject gamemode_02;
    public GameObject gamemode_03;
    public GameObject gamemode_04;

    public virtual void Start()
    {
        // GameObject.Find only sees active objects, so the four buttons must be active and named
        // like this when Start runs.
        gamemode_01 = GameObject.Find("Button_GameMode_01");
        gamemode_02 = GameObject.Find("Button_GameMode_02");
        gamemode_03 = GameObject.Find("Button_GameMode_03");
        gamemode_04 = GameObject.Find("Button_GameMode_04");
    }

    public virtual void Update()
    {
        // A mode outside 1 to 4 matches no branch, so the marker stays where it was.
        if (Canvas_GameMode.gamemode == 1)
        {
            transform.position = gamemode_01.transform.position;
        }

        if (Canvas_GameMode.gamemode == 2)
        {
            transform.position = gamemode_02.transform.position;
        }

        if (Canvas_GameMode.gamemode == 3)
        {
            transform.position = gamemode_03.transform.position;
        }

        if (Canvas_GameMode.gamemode == 4)
        {
            transform.position = gamemode_04.transform.position;
        }
    }
}
