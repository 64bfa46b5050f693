/*
 * Runs a purchase button for one of twenty numbered wheels, with the same flow as the moto locker
 * but its own PlayerPrefs keys. Start fills twenty static flags that every wheel button shares and
 * removes this button if its wheel is already owned. Unlock takes the price from Controller.money,
 * sets the wheel's flag, persists the money and every flag, and removes the button. If the player
 * can't afford it, the audio object gets a failure sound and the shop object is asked to open.
 * Unlock relies on the audio and shop references that Start fills.
 */
using UnityEngine;

[System.Serializable]
public class Button_Locker_Wheels: MonoBehaviour {
	
	/// <summary>
	/// Picks this button's flag; values 1 to 20 each match one flag, and any other value matches
	/// none, so Start leaves such a button in place.
	/// </summary>
	public	int locker_wheels 			=  1;

	/// <summary>
	/// These statics are shared, not per button: 1 marks an owned wheel, and 0 comes back from
	/// PlayerPrefs.GetInt for a key that was never written.
	/// </summary>
	public	static int locker_wheels_01;
	public	static int locker_wheels_02;
	public	static int locker_wheels_03;
	public	static int locker_wheels_04;
	public	static int locker_wheels_05;

	public	static int locker_wheels_06;
	public	static int locker_wheels_07;
	public	static int locker_wheels_08;
	public	static int locker_wheels_09;
	public	static int locker_wheels_10;

	public	static int locker_wheels_11;
	public	static int locker_wheels_12;
	public	static int locker_wheels_13;
	public	static int locker_wheels_14;
	public	static int locker_wheels_15;

	public	static int locker_wheels_16;
	public	static int locker_wheels_17;
	public	static int locker_wheels_18;
	public	static int locker_wheels_19;
	public	static int locker_wheels_20;

	/// <summary>
	/// price is a float, so Unlock subtracts in float before casting the result back to int.
	/// </summary>
	public	float price 				= 10000;
	public 	GameObject audio_controller;
	public 	GameObject shop_controller;
	
	public void Start () {
		
		// Both lookups are by exact object name; a missing object leaves the field null, and the
		// later SendMessage calls would then throw.
		audio_controller	= GameObject.Find("Audio_Controller");
		shop_controller		= GameObject.Find("Shop_Controller");
		
		// Each wheel button reloads the whole set, so after several Starts the statics hold what
		// was saved, whichever button ran last.
		locker_wheels_01 		= PlayerPrefs.GetInt("locker_wheels_01");
		locker_wheels_02		= PlayerPrefs.GetInt("locker_wheels_02");
		locker_wheels_03		= PlayerPrefs.GetInt("locker_wheels_03");
		locker_wheels_04		= PlayerPrefs.GetInt("locker_wheels_04");
		locker_wheels_05		= PlayerPrefs.GetInt("locker_wheels_05");

		locker_wheels_06		= PlayerPrefs.GetInt("locker_wheels_06");
		locker_wheels_07		= PlayerPrefs.GetInt("locker_wheels_07");
		locker_wheels_08		= PlayerPrefs.GetInt("locker_wheels_08");
		locker_wheels_09		= PlayerPrefs.GetInt("locker_wheels_09");
		locker_wheels_10		= PlayerPrefs.GetInt("locker_wheels_10");

		locker_wheels_11		= PlayerPrefs.GetInt("locker_wheels_11");
		locker_wheels_12		= PlayerPrefs.GetInt("locker_wheels_12");
		locker_wheels_13		= PlayerPrefs.GetInt("locker_wheels_13");
		locker_wheels_14		= PlayerPrefs.GetInt("locker_wheels_14");
		locker_wheels_15		= PlayerPrefs.GetInt("locker_wheels_15");

		locker_wheels_16		= PlayerPrefs.GetInt("locker_wheels_16");
		locker_wheels_17		= PlayerPrefs.GetInt("locker_wheels_17");
		locker_wheels_18		= PlayerPrefs.GetInt("locker_wheels_18");
		locker_wheels_19		= PlayerPrefs.GetInt("locker_wheels_19");
		locker_wheels_20		= PlayerPrefs.GetInt("locker_wheels_20");

		// Only the line matching locker_wheels can fire; because Destroy is deferred to the end of
		// the frame, the other checks still execute harmlessly.
		if (locker_wheels == 1	&& 	locker_wheels_01 	== 1)	Destroy (gameObject);
		if (locker_wheels == 2	&& 	locker_wheels_02 	== 1)	Destroy (gameObject);
		if (locker_wheels == 3	&& 	locker_wheels_03 	== 1)	Destroy (gameObject);
		if (locker_wheels == 4	&& 	locker_wheels_04 	== 1)	Destroy (gameObject);
		if (locker_wheels == 5	&& 	locker_wheels_05 	== 1)	Destroy (gameObject);

		if (locker_wheels == 6	&& 	locker_wheels_06 	== 1)	Destroy (gameObject);
		if (locker_wheels == 7	&& 	locker_wheels_07 	== 1)	Destroy (gameObject);
		if (locker_wheels == 8	&& 	locker_wheels_08 	== 1)	Destroy (gameObject);
		if (locker_wheels == 9	&& 	locker_wheels_09 	== 1)	Destroy (gameObject);
		if (locker_wheels == 10	&& 	locker_wheels_10 	== 1)	Destroy (gameObject);

		if (locker_wheels == 11	&& 	locker_wheels_11 	== 1)	Destroy (gameObject);
		if (locker_wheels == 12	&& 	locker_wheels_12 	== 1)	Destroy (gameObject);
		if (locker_wheels == 13	&& 	locker_wheels_13 	== 1)	Destroy (gameObject);
		if (locker_wheels == 14	&& 	locker_wheels_14 	== 1)	Destroy (gameObject);
		if (locker_wheels == 15	&& 	locker_wheels_15 	== 1)	Destroy (gameObject);

		if (locker_wheels == 16	&& 	locker_wheels_16 	== 1)	Destroy (gameObject);
		if (locker_wheels == 17	&& 	locker_wheels_17 	== 1)	Destroy (gameObject);
		if (locker_wheels == 18	&& 	locker_wheels_18 	== 1)	Destroy (gameObject);
		if (locker_wheels == 19	&& 	locker_wheels_19 	== 1)	Destroy (gameObject);
		if (locker_wheels == 20	&& 	locker_wheels_20 	== 1)	Destroy (gameObject);
	}

	public void Unlock () {
		// The check is inclusive: with money and price both 10000, the purchase succeeds and money
		// becomes 0.
		if(Controller.money >= price){
			// For example, 30000 minus 10000 stores 20000, while a fractional result such as 0.5
			// truncates to 0 through the cast.
			Controller.money				= (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", 	Controller.money);
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);	
			
			// Sets only the flag picked by locker_wheels; the other nineteen keep their current
			// static values.
			if (locker_wheels == 1)		locker_wheels_01 	= 1;	
			if (locker_wheels == 2)		locker_wheels_02 	= 1;	
			if (locker_wheels == 3)		locker_wheels_03 	= 1;	
			if (locker_wheels == 4)		locker_wheels_04 	= 1;	
			if (locker_wheels == 5)		locker_wheels_05 	= 1;	

			if (locker_wheels == 6)		locker_wheels_06 	= 1;	
			if (locker_wheels == 7)		locker_wheels_07 	= 1;	
			if (locker_wheels == 8)		locker_wheels_08 	= 1;
			if (locker_wheels == 9)		locker_wheels_09 	= 1;
			if (locker_wheels == 10)	locker_wheels_10 	= 1;
				
			if (locker_wheels == 11)	locker_wheels_11 	= 1;	
			if (locker_wheels == 12)	locker_wheels_12 	= 1;	
			if (locker_wheels == 13)	locker_wheels_13 	= 1;
			if (locker_wheels == 14)	locker_wheels_14 	= 1;
			if (locker_wheels == 15)	locker_wheels_15 	= 1;

			if (locker_wheels == 16)	locker_wheels_16 	= 1;
			if (locker_wheels == 17)	locker_wheels_17 	= 1;
			if (locker_wheels == 18)	locker_wheels_18 	= 1;
			if (locker_wheels == 19)	locker_wheels_19 	= 1;
			if (locker_wheels == 20)	locker_wheels_20 	= 1;
			
			// Every flag is rewritten, not only the new one, so the saved keys mirror the shared
			// statics at this point.
			PlayerPrefs.SetInt("locker_wheels_01",	locker_wheels_01);
			PlayerPrefs.SetInt("locker_wheels_02",	locker_wheels_02);
			PlayerPrefs.SetInt("locker_wheels_03",	locker_wheels_03);
			PlayerPrefs.SetInt("locker_wheels_04",	locker_wheels_04);
			PlayerPrefs.SetInt("locker_wheels_05",	locker_wheels_05);

			PlayerPrefs.SetInt("locker_wheels_06",	locker_wheels_06);
			PlayerPrefs.SetInt("locker_wheels_07",	locker_wheels_07);
			PlayerPrefs.SetInt("locker_wheels_08",	locker_wheels_08);
			PlayerPrefs.SetInt("locker_wheels_09",	locker_wheels_09);
			PlayerPrefs.SetInt("locker_wheels_10",	locker_wheels_10);
			
			PlayerPrefs.SetInt("locker_wheels_11",	locker_wheels_11);
			PlayerPrefs.SetInt("locker_wheels_12",	locker_wheels_12);
			PlayerPrefs.SetInt("locker_wheels_13",	locker_wheels_13);
			PlayerPrefs.SetInt("locker_wheels_14",	locker_wheels_14);
			PlayerPrefs.SetInt("locker_wheels_15",	locker_wheels_15);

			PlayerPrefs.SetInt("locker_wheels_16",	locker_wheels_16);
			PlayerPrefs.SetInt("locker_wheels_17",	locker_wheels_17);
			PlayerPrefs.SetInt("locker_wheels_18",	locker_wheels_18);
			PlayerPrefs.SetInt("locker_wheels_19",	locker_wheels_19);
			PlayerPrefs.SetInt("locker_wheels_20",	locker_wheels_20);

			// Removes the button now; on later loads Start does the same, because the saved flag
			// is 1.
			Destroy (gameObject);
		}else{
			// Short on money: no charge and no save happen, only a failure sound and a request for
			// the shop to open.
			audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller	.SendMessage("Open_Shop",  SendMessageOptions.DontRequireReceiver);
		}
	}
}
