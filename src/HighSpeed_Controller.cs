/*
 * Counts a high-speed score and slides its panel on screen while the player drives fast. Above
 * speed 110 with play allowed, the counter grows and the parent panel slides right until it stops
 * at x 72; otherwise the panel slides left until it is past -120. The static value is reset by
 * Distance_Controller at the start of each race.
 */
using UnityEngine;
using UnityEngine.UI;

public class HighSpeed_Controller : MonoBehaviour
{
    public GameObject parent;

    public bool gameplay;

    public static float highspeed;

    public HighSpeed_Controller()
    {
        // With gameplay true, the counter and slide run; when false, Update only shows the value.
        gameplay = true;
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = highspeed.ToString("f1");

        if (gameplay)
        {
            if (Player.speed > 110 && Controller.can_play)
            {
                // The gain per second is a sixth of the speed: at 120 it adds 20 each second.
                highspeed += ((Player.speed / 6) * Time.deltaTime);

                // The panel moves 600 units per second and is clamped back to 72 if a frame's step
                // goes past it.
                if (parent.GetComponent<RectTransform>().anchoredPosition.x < 72)
                {
                    Vector2 slide_in = parent.GetComponent<RectTransform>().anchoredPosition;
                    slide_in.x = parent.GetComponent<RectTransform>().anchoredPosition.x + (600 * Time.deltaTime);
                    parent.GetComponent<RectTransform>().anchoredPosition = slide_in;
                }
                if (parent.GetComponent<RectTransform>().anchoredPosition.x > 72)
                {
                    Vector2 shown = parent.GetComponent<RectTransform>().anchoredPosition;
                    shown.x = 72;
                    parent.GetComponent<RectTransform>().anchoredPosition = shown;
                }
            }
            else if (parent.GetComponent<RectTransform>().anchoredPosition.x > -120)
            {
                Vector2 slide_out = parent.GetComponent<RectTransform>().anchoredPosition;
                slide_out.x = parent.GetComponent<RectTransform>().anchoredPosition.x - (600 * Time.deltaTime);
                parent.GetComponent<RectTransform>().anchoredPosition = slide_out;
            }
        }
    }
}
