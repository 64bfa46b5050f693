/*
 * Shows, every frame, the distance still left to the finish in whole metres.
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission_Distance_Left : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<Text>().text = Distance_Controller.distance_left.ToString("f0") + " m";
    }
}
