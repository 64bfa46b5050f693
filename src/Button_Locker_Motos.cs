/*
 * Runs a purchase button for one of twenty numbered motos. Start loads all twenty unlock flags
 * from PlayerPrefs into static fields that every instance shares, and it removes the button if its
 * own moto is already unlocked. Unlock charges Controller.money, sets the flag, saves the money
 * and all twenty flags back to PlayerPrefs, then removes the button. If money is short, it
 * messages the audio and shop objects instead. Start must run before Unlock, because Unlock uses
 * the objects that Start looks up.
 */
using UnityEngine;

[System.Serializable]
public class Button_Locker_Motos: MonoBehaviour {
	
	/// <summary>
	/// Chooses which of the twenty flags this button controls; only values 1 to 20 match a flag, so
	/// with any other value Start never removes the button.
	/// </summary>
	public	int locker_moto 			=  1;

	/// <summary>
	/// A value of 1 means bought; a key that was never saved reads back as 0 from
	/// PlayerPrefs.GetInt, so a new save starts with everything locked.
	/// </summary>
	public	static int locker_moto_01;
	public	static int locker_moto_02;
	public	static int locker_moto_03;
	public	static int locker_moto_04;
	public	static int locker_moto_05;

	public	static int locker_moto_06;
	public	static int locker_moto_07;
	public	static int locker_moto_08;
	public	static int locker_moto_09;
	public	static int locker_moto_10;

	public	static int locker_moto_11;
	public	static int locker_moto_12;
	public	static int locker_moto_13;
	public	static int locker_moto_14;
	public	static int locker_moto_15;

	public	static int locker_moto_16;
	public	static int locker_moto_17;
	public	static int locker_moto_18;
	public	static int locker_moto_19;
	public	static int locker_moto_20;

	/// <summary>
	/// Because price is a float, the subtraction in Unlock is done in float and then truncated to
	/// int.
	/// </summary>
	public	float price 				= 10000;
	public 	GameObject audio_controller;
	public 	GameObject shop_controller;
	
	public void Start () {
		
		// Both objects are found by name, so the scene needs objects named exactly this; if Find
		// returns null, the SendMessage calls in Unlock throw.
		audio_controller	= GameObject.Find("Audio_Controller");
		shop_controller		= GameObject.Find("Shop_Controller");
		
		// Each instance reloads all twenty flags, so the statics hold the saved state as of the
		// latest Start among all these buttons.
		locker_moto_01 		= PlayerPrefs.GetInt("locker_moto_01");
		locker_moto_02		= PlayerPrefs.GetInt("locker_moto_02");
		locker_moto_03		= PlayerPrefs.GetInt("locker_moto_03");
		locker_moto_04		= PlayerPrefs.GetInt("locker_moto_04");
		locker_moto_05		= PlayerPrefs.GetInt("locker_moto_05");

		locker_moto_06		= PlayerPrefs.GetInt("locker_moto_06");
		locker_moto_07		= PlayerPrefs.GetInt("locker_moto_07");
		locker_moto_08		= PlayerPrefs.GetInt("locker_moto_08");
		locker_moto_09		= PlayerPrefs.GetInt("locker_moto_09");
		locker_moto_10		= PlayerPrefs.GetInt("locker_moto_10");

		locker_moto_11		= PlayerPrefs.GetInt("locker_moto_11");
		locker_moto_12		= PlayerPrefs.GetInt("locker_moto_12");
		locker_moto_13		= PlayerPrefs.GetInt("locker_moto_13");
		locker_moto_14		= PlayerPrefs.GetInt("locker_moto_14");
		locker_moto_15		= PlayerPrefs.GetInt("locker_moto_15");

		locker_moto_16		= PlayerPrefs.GetInt("locker_moto_16");
		locker_moto_17		= PlayerPrefs.GetInt("locker_moto_17");
		locker_moto_18		= PlayerPrefs.GetInt("locker_moto_18");
		locker_moto_19		= PlayerPrefs.GetInt("locker_moto_19");
		locker_moto_20		= PlayerPrefs.GetInt("locker_moto_20");

		// At most one condition can hold, since locker_moto has a single value; Destroy takes
		// effect after the current frame, so the remaining checks still run.
		if (locker_moto == 1	&& 	locker_moto_01 	== 1)	Destroy (gameObject);
		if (locker_moto == 2	&& 	locker_moto_02 	== 1)	Destroy (gameObject);
		if (locker_moto == 3	&& 	locker_moto_03 	== 1)	Destroy (gameObject);
		if (locker_moto == 4	&& 	locker_moto_04 	== 1)	Destroy (gameObject);
		if (locker_moto == 5	&& 	locker_moto_05 	== 1)	Destroy (gameObject);

		if (locker_moto == 6	&& 	locker_moto_06 	== 1)	Destroy (gameObject);
		if (locker_moto == 7	&& 	locker_moto_07 	== 1)	Destroy (gameObject);
		if (locker_moto == 8	&& 	locker_moto_08 	== 1)	Destroy (gameObject);
		if (locker_moto == 9	&& 	locker_moto_09 	== 1)	Destroy (gameObject);
		if (locker_moto == 10	&& 	locker_moto_10 	== 1)	Destroy (gameObject);

		if (locker_moto == 11	&& 	locker_moto_11 	== 1)	Destroy (gameObject);
		if (locker_moto == 12	&& 	locker_moto_12 	== 1)	Destroy (gameObject);
		if (locker_moto == 13	&& 	locker_moto_13 	== 1)	Destroy (gameObject);
		if (locker_moto == 14	&& 	locker_moto_14 	== 1)	Destroy (gameObject);
		if (locker_moto == 15	&& 	locker_moto_15 	== 1)	Destroy (gameObject);

		if (locker_moto == 16	&& 	locker_moto_16 	== 1)	Destroy (gameObject);
		if (locker_moto == 17	&& 	locker_moto_17 	== 1)	Destroy (gameObject);
		if (locker_moto == 18	&& 	locker_moto_18 	== 1)	Destroy (gameObject);
		if (locker_moto == 19	&& 	locker_moto_19 	== 1)	Destroy (gameObject);
		if (locker_moto == 20	&& 	locker_moto_20 	== 1)	Destroy (gameObject);
	}

	public void Unlock () {
		// Equal money is enough: money 10000 against price 10000 buys the moto and leaves 0.
		if(Controller.money >= price){
			// For example, money 25000 and price 10000 give 15000, while a price of 9999.5 against
			// money 10000 leaves 0.5, which the cast truncates to 0.
			Controller.money				= (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", 	Controller.money);
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);	
			
			if (locker_moto == 1)	locker_moto_01 	= 1;
			if (locker_moto == 2)	locker_moto_02 	= 1;
			if (locker_moto == 3)	locker_moto_03 	= 1;
			if (locker_moto == 4)	locker_moto_04 	= 1;
			if (locker_moto == 5)	locker_moto_05 	= 1;

			if (locker_moto == 6)	locker_moto_06 	= 1;
			if (locker_moto == 7)	locker_moto_07 	= 1;
			if (locker_moto == 8)	locker_moto_08 	= 1;
			if (locker_moto == 9)	locker_moto_09 	= 1;
			if (locker_moto == 10)	locker_moto_10 	= 1;
			
			if (locker_moto == 11)	locker_moto_11 	= 1;
			if (locker_moto == 12)	locker_moto_12 	= 1;
			if (locker_moto == 13)	locker_moto_13 	= 1;
			if (locker_moto == 14)	locker_moto_14 	= 1;
			if (locker_moto == 15)	locker_moto_15 	= 1;

			if (locker_moto == 16)	locker_moto_16 	= 1;
			if (locker_moto == 17)	locker_moto_17 	= 1;
			if (locker_moto == 18)	locker_moto_18 	= 1;
			if (locker_moto == 19)	locker_moto_19 	= 1;
			if (locker_moto == 20)	locker_moto_20 	= 1;
			
			// All twenty flags are written back, not just the one bought, so the save matches
			// every static flag at this moment.
			PlayerPrefs.SetInt("locker_moto_01",	locker_moto_01);
			PlayerPrefs.SetInt("locker_moto_02",	locker_moto_02);
			PlayerPrefs.SetInt("locker_moto_03",	locker_moto_03);
			PlayerPrefs.SetInt("locker_moto_04",	locker_moto_04);
			PlayerPrefs.SetInt("locker_moto_05",	locker_moto_05);

			PlayerPrefs.SetInt("locker_moto_06",	locker_moto_06);
			PlayerPrefs.SetInt("locker_moto_07",	locker_moto_07);
			PlayerPrefs.SetInt("locker_moto_08",	locker_moto_08);
			PlayerPrefs.SetInt("locker_moto_09",	locker_moto_09);
			PlayerPrefs.SetInt("locker_moto_10",	locker_moto_10);
			
			PlayerPrefs.SetInt("locker_moto_11",	locker_moto_11);
			PlayerPrefs.SetInt("locker_moto_12",	locker_moto_12);
			PlayerPrefs.SetInt("locker_moto_13",	locker_moto_13);
			PlayerPrefs.SetInt("locker_moto_14",	locker_moto_14);
			PlayerPrefs.SetInt("locker_moto_15",	locker_moto_15);

			PlayerPrefs.SetInt("locker_moto_16",	locker_moto_16);
			PlayerPrefs.SetInt("locker_moto_17",	locker_moto_17);
			PlayerPrefs.SetInt("locker_moto_18",	locker_moto_18);
			PlayerPrefs.SetInt("locker_moto_19",	locker_moto_19);
			PlayerPrefs.SetInt("locker_moto_20",	locker_moto_20);

			// Matches Start, which removes the button on later loads once the saved flag is 1.
			Destroy (gameObject);
		}else{
			// With too little money, nothing is charged or saved; the audio object gets a sound
			// message and the shop object is asked to open.
			audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller	.SendMessage("Open_Shop",  SendMessageOptions.DontRequireReceiver);
		}
	}
}
