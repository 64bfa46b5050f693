/*
 * Every frame, shows the distance left to the finish in whole metres, for example "1250 m".
 */
using UnityEngine;
using UnityEngine.UI;

public class Distance_Show : MonoBehaviour
{
    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        GetComponent<Text>().text = Distance_Controller.distance_left.ToString("f0") + " m";
    }
}
