/*
 * Selects the route or direction variant for a non-mission game mode: a click stores this button's
 * way number in Canvas_GameMode.way and PlayerPrefs, and the button's image is hidden while game
 * mode 1 is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_Way : MonoBehaviour
{
    public int way = 1;
    public GameObject audio_controller;

    public virtual void Start()
    {
        audio_controller = GameObject.Find("Audio_Controller");
    }

    public virtual void Click()
    {
        audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);

        Canvas_GameMode.way = way;

        // Saved at once so that Canvas_GameMode.Start reads it back on the next visit to the menu.
        PlayerPrefs.SetInt("way", Canvas_GameMode.way);
    }

    public virtual void Update()
    {
        if (Canvas_GameMode.gamemode == 1)
        {
            GetComponent<Image>().enabled = false;
        }
        else
        {
            GetComponent<Image>().enabled = true;
        }
    }
}
