/*
 * Moves this marker onto the button of the selected way and hides it while game mode 1 is
 * selected, matching Button_Way, which hides its buttons in the same mode.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameMode_Selector_Way : MonoBehaviour
{
    public GameObject way_01;
    public GameObject way_02;

    public virtual void Start()
    {
        way_01 = GameObject.Find("Button_Way_01");
        way_02 = GameObject.Find("Button_Way_02");
    }

    public virtual void Update()
    {
        if (Canvas_GameMode.way == 1)
        {
            transform.position = way_01.transform.position;
        }

        if (Canvas_GameMode.way == 2)
        {
            transform.position = way_02.transform.position;
        }

        // Mode 1 offers no way choice, so the marker is hidden there along with the buttons.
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
