/*
 * Each of five claim buttons, numbered by button, removes itself on Start unless its day has been
 * reached and it is still unclaimed. Get pays 10000 times its number into Controller.money, then
 * marks and saves the claim.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class DailyBonus_Button_Get : MonoBehaviour
{
	public int button = 1;
	public GameObject audio_controller;
	
	public IEnumerator Start()
	{	
		audio_controller = GameObject.Find("Audio_Controller");
		// The checks below read statics that Canvas_DailyBonus.Start loads from PlayerPrefs.
		yield return new WaitForSeconds(0.02f);
		
		// Button n survives only while day >= n and day_0n is not 1. For example, with day 3,
		// buttons 4 and 5 go, and button 2 also goes if day_02 is 1.
		if(button == 1){
		if(Canvas_DailyBonus.day < 1){
		Destroy(gameObject);}}

		if(button == 2){
		if(Canvas_DailyBonus.day < 2){
		Destroy(gameObject);}}
	
		if(button == 3){
		if(Canvas_DailyBonus.day < 3){
		Destroy(gameObject);}}
	
		if(button == 4){
		if(Canvas_DailyBonus.day < 4){
		Destroy(gameObject);}}
	
		if(button == 5){
		if(Canvas_DailyBonus.day < 5){
		Destroy(gameObject);}}	
	
		if(button == 1){
		if(Canvas_DailyBonus.day_01 == 1){
		Destroy(gameObject);}}
	
		if(button == 2){
		if(Canvas_DailyBonus.day_02 == 1){
		Destroy(gameObject);}}
	
		if(button == 3){
		if(Canvas_DailyBonus.day_03 == 1){
		Destroy(gameObject);}}
	
		if(button == 4){
		if(Canvas_DailyBonus.day_04 == 1){
		Destroy(gameObject);}}
	
		if(button == 5){
		if(Canvas_DailyBonus.day_05 == 1){
		Destroy(gameObject);}}
	}
	
	public void Get ()
	{
		audio_controller.SendMessage("Audio_Money",SendMessageOptions.DontRequireReceiver);
		// Destroy takes effect at the end of the frame, so the payout below still runs.
		Destroy(gameObject);
		
		if(button == 1){
			Canvas_DailyBonus.day_01 = 1;
			Controller.money += 10000;
			PlayerPrefs.SetInt ("day_01", Canvas_DailyBonus.day_01);}
		
		if(button == 2){
			Canvas_DailyBonus.day_02 = 1;
			Controller.money += 20000;
			PlayerPrefs.SetInt ("day_02", Canvas_DailyBonus.day_02);}
		
		if(button == 3){
			Canvas_DailyBonus.day_03 = 1;
			Controller.money += 30000;
			PlayerPrefs.SetInt ("day_03", Canvas_DailyBonus.day_03);}
		
		if(button == 4){
			Canvas_DailyBonus.day_04 = 1;
			Controller.money += 40000;
			PlayerPrefs.SetInt ("day_04", Canvas_DailyBonus.day_04);}
		
		if(button == 5){
			Canvas_DailyBonus.day_05 = 1;
			Controller.money += 50000;
			PlayerPrefs.SetInt ("day_05", Canvas_DailyBonus.day_05);}
		
		// Money is saved once here, after whichever branch ran.
		PlayerPrefs.SetInt ("money", Controller.money);
	}
}
