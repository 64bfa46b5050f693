/*
 * Snaps this highlight each frame onto the time button matching Canvas_City.time. Any value other
 * than 1, 2 or 3 leaves it where it was.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class City_Selector_Time : MonoBehaviour
{
	public GameObject time_01;
	public GameObject time_02;
	public GameObject time_03;

	public void Start ()
	{
		time_01 = GameObject.Find("Button_Time_01");
		time_02 = GameObject.Find("Button_Time_02");
		time_03 = GameObject.Find("Button_Time_03");
	}
		
	public void Update ()
	{
		if(Canvas_City.time == 1){
		transform.position = time_01.transform.position;}
		
		if(Canvas_City.time == 2){
		transform.position = time_02.transform.position;}
		
		if(Canvas_City.time == 3){
		transform.position = time_03.transform.position;}
	}
}
