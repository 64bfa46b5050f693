/*
 * At start, keeps this sky object active only when its time number matches Canvas_City.time, which
 * Distance_Controller sets for mode 1, so one sky per time of day shows.
 */
using UnityEngine;

public class SkyBox : MonoBehaviour
{
    public int time = 1;

    public virtual void Start()
    {
        print(Canvas_City.time);

        if (Canvas_City.time == time)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
