/*
 * Runs the in-race screen controls: pause, the siren sound toggle, and the brake and steering
 * buttons, which set flags on Player. The siren setting lives in PlayerPrefs, where 0 means
 * audible and 1 means muted, and sets this object's AudioSource volume. Escape pauses like the
 * pause button.
 */
using UnityEngine;

public class Canvas_GamePlay : MonoBehaviour
{
    public GameObject pause;
    public GameObject audio_controller;
    public GameObject player;

    public static int siren;

    public virtual void Start()
    {
        audio_controller = GameObject.Find("Audio_Controller");

        player = GameObject.Find("Player");

        // A missing key reads as 0, so the siren is audible by default.
        siren = PlayerPrefs.GetInt("siren");

        if (siren == 0)
        {
            GetComponent<AudioSource>().volume = 1f;
        }
        else
        {
            GetComponent<AudioSource>().volume = 0f;
        }
    }

    public virtual void Pause()
    {
        // The check stops a second pause overlay from being made by another press or by Escape
        // while already paused.
        if (!Controller.paused)
        {
            audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);

            // With timeScale 0, Time.deltaTime becomes 0, so all frame-based movement stops until
            // something restores the scale.
            Time.timeScale = 0f;

            player.GetComponent<AudioSource>().Stop();

            Controller.paused = true;
            Controller.can_play = false;

            Instantiate(pause);
        }
    }

    /// <summary>
    /// Flips the setting between audible (0) and muted (1) and saves it each time, so the choice
    /// carries over to the next race.
    /// </summary>
    public virtual void Siren()
    {
        if (siren == 0)
        {
            GetComponent<AudioSource>().volume = 0f;
            siren = 1;

            PlayerPrefs.SetInt("siren", siren);
        }
        else
        {
            GetComponent<AudioSource>().volume = 1f;
            siren = 0;

            PlayerPrefs.SetInt("siren", siren);
        }
    }

    /// <summary>
    /// The press and release pairs keep a flag set only while a button is held down; a press
    /// without its release leaves the flag set.
    /// </summary>
    public virtual void Braking()
    {
        Player.braking = true;
    }

    public virtual void NotBraking()
    {
        Player.braking = false;
    }

    public virtual void Turn_Right()
    {
        Player.turning_right = true;
    }

    public virtual void Not_Turn_Right()
    {
        Player.turning_right = false;
    }

    public virtual void Turn_Left()
    {
        Player.turning_left = true;
    }

    public virtual void Not_Turn_Left()
    {
        Player.turning_left = false;
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Pause();
        }
    }
}
