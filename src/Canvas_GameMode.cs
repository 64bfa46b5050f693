/*
 * Holds the selected game mode and way as statics and moves the menu on from the mode screen.
 * Start reads both from PlayerPrefs and treats a missing value (0) as 1. Next goes straight to the
 * loading object for mode 1 and to the next menu for other modes; Back and the Escape key return
 * to the previous menu, and either move destroys this canvas.
 */
using UnityEngine;

public class Canvas_GameMode : MonoBehaviour
{
    public static int gamemode = 1;
    public static int way = 1;

    public GameObject menu_next;
    public GameObject menu_back;
    public GameObject loading;
    public GameObject audio_controller;

    public virtual void Start()
    {
        audio_controller = GameObject.Find("Audio_Controller");

        // A key that was never saved reads as 0, which the two checks below turn into the first
        // mode and the first way.
        gamemode = PlayerPrefs.GetInt("gamemode");
        way = PlayerPrefs.GetInt("way");

        if (gamemode == 0)
        {
            gamemode = 1;
        }
        if (way == 0)
        {
            way = 1;
        }

    }

    public virtual void Next()
    {
        audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);

        // Mode 1 needs no further choice, so it skips the next menu and loads at once.
        if (gamemode == 1)
        {
            Instantiate(loading);
            Destroy(gameObject);
        }
        else
        {
            Instantiate(menu_next);
            Destroy(gameObject);
        }
    }

    public virtual void Back()
    {
        audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);

        Instantiate(menu_back);
        Destroy(gameObject);
    }

    public virtual void Update()
    {
        // Escape acts like the back button, which plays the click sound.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Back();
        }
    }
}
