/*
 * Shows a lock over one game mode button until the player buys that mode, and keeps the bought
 * state in PlayerPrefs. Start loads all twenty per-mode flags into static fields shared by every
 * locker and destroys this locker if its own flag is already 1. Unlock spends Controller.money,
 * sets this locker's flag, saves the money and all twenty flags, then removes the lock. If the
 * player is short of money, Unlock plays a refusal sound and opens the shop instead. Update hides
 * the lock image of mode 5 while game mode 1 is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class Button_Locker_GameMode : MonoBehaviour
{
    /// <summary>
    /// Which of the twenty flags this locker reads and sets; only values 1 to 20 match a branch in
    /// Start or Unlock.
    /// </summary>
    public int locker_gamemode = 1;

    /// <summary>
    /// One flag per game mode, where 1 means bought; they are static, so every locker instance
    /// reads and writes the same twenty values.
    /// </summary>
    public static int locker_gamemode_01;
    public static int locker_gamemode_02;
    public static int locker_gamemode_03;
    public static int locker_gamemode_04;
    public static int locker_gamemode_05;
    public static int locker_gamemode_06;
    public static int locker_gamemode_07;
    public static int locker_gamemode_08;
    public static int locker_gamemode_09;
    public static int locker_gamemode_10;
    public static int locker_gamemode_11;
    public static int locker_gamemode_12;
    public static int locker_gamemode_13;
    public static int locker_gamemode_14;
    public static int locker_gamemode_15;
    public static int locker_gamemode_16;
    public static int locker_gamemode_17;
    public static int locker_gamemode_18;
    public static int locker_gamemode_19;
    public static int locker_gamemode_20;

    /// <summary>
    /// Cost of the unlock, compared with and subtracted from Controller.money.
    /// </summary>
    public float price = 10000f;
    public GameObject audio_controller;
    public GameObject shop_controller;

    public virtual void Start()
    {
        // Both controllers are found by object name and only receive messages, so they must exist
        // in the scene before Unlock is called.
        audio_controller = GameObject.Find("Audio_Controller");
        shop_controller = GameObject.Find("Shop_Controller");

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so every mode starts locked
        // on a fresh install.
        locker_gamemode_01 = PlayerPrefs.GetInt("locker_gamemode_01");
        locker_gamemode_02 = PlayerPrefs.GetInt("locker_gamemode_02");
        locker_gamemode_03 = PlayerPrefs.GetInt("locker_gamemode_03");
        locker_gamemode_04 = PlayerPrefs.GetInt("locker_gamemode_04");
        locker_gamemode_05 = PlayerPrefs.GetInt("locker_gamemode_05");
        locker_gamemode_06 = PlayerPrefs.GetInt("locker_gamemode_06");
        locker_gamemode_07 = PlayerPrefs.GetInt("locker_gamemode_07");
        locker_gamemode_08 = PlayerPrefs.GetInt("locker_gamemode_08");
        locker_gamemode_09 = PlayerPrefs.GetInt("locker_gamemode_09");
        locker_gamemode_10 = PlayerPrefs.GetInt("locker_gamemode_10");
        locker_gamemode_11 = PlayerPrefs.GetInt("locker_gamemode_11");
        locker_gamemode_12 = PlayerPrefs.GetInt("locker_gamemode_12");
        locker_gamemode_13 = PlayerPrefs.GetInt("locker_gamemode_13");
        locker_gamemode_14 = PlayerPrefs.GetInt("locker_gamemode_14");
        locker_gamemode_15 = PlayerPrefs.GetInt("locker_gamemode_15");
        locker_gamemode_16 = PlayerPrefs.GetInt("locker_gamemode_16");
        locker_gamemode_17 = PlayerPrefs.GetInt("locker_gamemode_17");
        locker_gamemode_18 = PlayerPrefs.GetInt("locker_gamemode_18");
        locker_gamemode_19 = PlayerPrefs.GetInt("locker_gamemode_19");
        locker_gamemode_20 = PlayerPrefs.GetInt("locker_gamemode_20");

        // Only the branch whose number equals locker_gamemode can fire; a flag of 1 means the mode
        // is already bought, so the lock is removed as the menu opens.
        if (locker_gamemode == 1)
        {
            if (locker_gamemode_01 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 2)
        {
            if (locker_gamemode_02 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 3)
        {
            if (locker_gamemode_03 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 4)
        {
            if (locker_gamemode_04 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 5)
        {
            if (locker_gamemode_05 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 6)
        {
            if (locker_gamemode_06 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 7)
        {
            if (locker_gamemode_07 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 8)
        {
            if (locker_gamemode_08 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 9)
        {
            if (locker_gamemode_09 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 10)
        {
            if (locker_gamemode_10 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 11)
        {
            if (locker_gamemode_11 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 12)
        {
            if (locker_gamemode_12 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 13)
        {
            if (locker_gamemode_13 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 14)
        {
            if (locker_gamemode_14 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 15)
        {
            if (locker_gamemode_15 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 16)
        {
            if (locker_gamemode_16 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 17)
        {
            if (locker_gamemode_17 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 18)
        {
            if (locker_gamemode_18 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 19)
        {
            if (locker_gamemode_19 == 1)
            {
                Destroy(gameObject);
            }
        }

        if (locker_gamemode == 20)
        {
            if (locker_gamemode_20 == 1)
            {
                Destroy(gameObject);
            }
        }
    }

    /// <summary>
    /// Buys this locker's mode; the order is to charge, save the money, play the sound, set the
    /// flag, save all flags and then destroy the lock.
    /// </summary>
    public virtual void Unlock()
    {
        // A balance exactly equal to the price is enough.
        if (Controller.money >= price)
        {
            // The difference is a float and is truncated back to int, so with money 12500 and
            // price 10000 the new balance is 2500, and a fractional price rounds the remainder
            // down.
            Controller.money = (int)(Controller.money - price);

            // The new balance is written at once, so the purchase is kept even if the game is
            // closed before anything else saves.
            PlayerPrefs.SetInt("money", Controller.money);

            // DontRequireReceiver means nothing is raised if the audio object has no Audio_Money
            // method.
            audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);

            // The flag is set in memory first; the PlayerPrefs writes below turn it into a lasting
            // unlock.
            if (locker_gamemode == 1)
            {
                locker_gamemode_01 = 1;
            }

            if (locker_gamemode == 2)
            {
                locker_gamemode_02 = 1;
            }

            if (locker_gamemode == 3)
            {
                locker_gamemode_03 = 1;
            }

            if (locker_gamemode == 4)
            {
                locker_gamemode_04 = 1;
            }

            if (locker_gamemode == 5)
            {
                locker_gamemode_05 = 1;
            }

            if (locker_gamemode == 6)
            {
                locker_gamemode_06 = 1;
            }

            if (locker_gamemode == 7)
            {
                locker_gamemode_07 = 1;
            }

            if (locker_gamemode == 8)
            {
                locker_gamemode_08 = 1;
            }

            if (locker_gamemode == 9)
            {
                locker_gamemode_09 = 1;
            }

            if (locker_gamemode == 10)
            {
                locker_gamemode_10 = 1;
            }

            if (locker_gamemode == 11)
            {
                locker_gamemode_11 = 1;
            }

            if (locker_gamemode == 12)
            {
                locker_gamemode_12 = 1;
            }

            if (locker_gamemode == 13)
            {
                locker_gamemode_13 = 1;
            }

            if (locker_gamemode == 14)
            {
                locker_gamemode_14 = 1;
            }

            if (locker_gamemode == 15)
            {
                locker_gamemode_15 = 1;
            }

            if (locker_gamemode == 16)
            {
                locker_gamemode_16 = 1;
            }

            if (locker_gamemode == 17)
            {
                locker_gamemode_17 = 1;
            }

            if (locker_gamemode == 18)
            {
                locker_gamemode_18 = 1;
            }

            if (locker_gamemode == 19)
            {
                locker_gamemode_19 = 1;
            }

            if (locker_gamemode == 20)
            {
                locker_gamemode_20 = 1;
            }

            // All twenty keys are rewritten; the flags that did not change only store the values
            // Start loaded, so only this locker's key really changes.
            PlayerPrefs.SetInt("locker_gamemode_01", locker_gamemode_01);
            PlayerPrefs.SetInt("locker_gamemode_02", locker_gamemode_02);
            PlayerPrefs.SetInt("locker_gamemode_03", locker_gamemode_03);
            PlayerPrefs.SetInt("locker_gamemode_04", locker_gamemode_04);
            PlayerPrefs.SetInt("locker_gamemode_05", locker_gamemode_05);
            PlayerPrefs.SetInt("locker_gamemode_06", locker_gamemode_06);
            PlayerPrefs.SetInt("locker_gamemode_07", locker_gamemode_07);
            PlayerPrefs.SetInt("locker_gamemode_08", locker_gamemode_08);
            PlayerPrefs.SetInt("locker_gamemode_09", locker_gamemode_09);
            PlayerPrefs.SetInt("locker_gamemode_10", locker_gamemode_10);
            PlayerPrefs.SetInt("locker_gamemode_11", locker_gamemode_11);
            PlayerPrefs.SetInt("locker_gamemode_12", locker_gamemode_12);
            PlayerPrefs.SetInt("locker_gamemode_13", locker_gamemode_13);
            PlayerPrefs.SetInt("locker_gamemode_14", locker_gamemode_14);
            PlayerPrefs.SetInt("locker_gamemode_15", locker_gamemode_15);
            PlayerPrefs.SetInt("locker_gamemode_16", locker_gamemode_16);
            PlayerPrefs.SetInt("locker_gamemode_17", locker_gamemode_17);
            PlayerPrefs.SetInt("locker_gamemode_18", locker_gamemode_18);
            PlayerPrefs.SetInt("locker_gamemode_19", locker_gamemode_19);
            PlayerPrefs.SetInt("locker_gamemode_20", locker_gamemode_20);

            // The purchase is done, so the lock goes away and the mode button under it can be
            // reached.
            Destroy(gameObject);
        }
        else
        {
            // Not enough money: a refusal sound plays and the shop opens so the player can get
            // more; neither money nor flags change.
            audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);

            shop_controller.SendMessage("Open_Shop", SendMessageOptions.DontRequireReceiver);
            return;
        }
    }

    public virtual void Update()
    {
        // Every frame, the lock of mode 5 is made invisible while game mode 1 is selected and
        // visible again for any other mode.
        if (Canvas_GameMode.gamemode == 1 && locker_gamemode == 5)
        {
            GetComponent<Image>().enabled = false;
        }
        else
        {
            GetComponent<Image>().enabled = true;
        }
    }
}
