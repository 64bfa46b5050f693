/*
 * A highlight that snaps each frame onto the city button matching Canvas_City.city. The buttons
 * are found by name on Start, so they must be in the scene by then.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class City_Selector_City : MonoBehaviour
{
	public GameObject city_01;
	public GameObject city_02;
	public GameObject city_03;
	public GameObject city_04;

	public void Start ()
	{
		city_01 = GameObject.Find("Button_City_01");
		city_02 = GameObject.Find("Button_City_02");
		city_03 = GameObject.Find("Button_City_03");
		city_04 = GameObject.Find("Button_City_04");
	}
		
	public void Update ()
	{
		// A city value outside 1 to 4 matches no branch, and the highlight stays where it was.
		if(Canvas_City.city == 1){
		transform.position = city_01.transform.position;}
		
		if(Canvas_City.city == 2){
		transform.position = city_02.transform.position;}
		
		if(Canvas_City.city == 3){
		transform.position = city_03.transform.position;}
		
		if(Canvas_City.city == 4){
		transform.position = city_04.transform.position;}
	}
}
