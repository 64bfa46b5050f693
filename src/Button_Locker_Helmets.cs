/*
 * A shop button that sells one of twenty helmet unlocks, keeping ownership in static flags shared
 * by every instance of this component. Start finds the audio and shop objects by name, reloads all
 * twenty flags from PlayerPrefs, and removes this button if its helmet is already owned. If
 * Controller.money covers the price, Unlock takes the price, sets this button's flag to 1, saves
 * the money and every flag, and destroys the button. Otherwise it plays a refusal sound and asks
 * the shop object to open.
 */
using UnityEngine;

[System.Serializable]
public class Button_Locker_Helmets : MonoBehaviour
{
	/// <summary>
	/// Which of the twenty flags this button owns, from 1 to 20. It is set per button in the
	/// editor, because serialized values replace the constructor's 1.
	/// </summary>
	public int locker_helmet = 1;
	/// <summary>
	/// These flags are static, so every button instance reads and writes the same ones. Only 1
	/// counts as owned, and GetInt yields 0 for a key never saved, so a fresh install shows every
	/// helmet locked.
	/// </summary>
	public static int locker_helmet_01;
	public static int locker_helmet_02;
	public static int locker_helmet_03;
	public static int locker_helmet_04;
	public static int locker_helmet_05;
	public static int locker_helmet_06;
	public static int locker_helmet_07;
	public static int locker_helmet_08;
	public static int locker_helmet_09;
	public static int locker_helmet_10;
	public static int locker_helmet_11;
	public static int locker_helmet_12;
	public static int locker_helmet_13;
	public static int locker_helmet_14;
	public static int locker_helmet_15;
	public static int locker_helmet_16;
	public static int locker_helmet_17;
	public static int locker_helmet_18;
	public static int locker_helmet_19;
	public static int locker_helmet_20;
	/// <summary>
	/// Cost in the same units as Controller.money. Because it is a float, Unlock compares and
	/// subtracts in floating point before casting the result back to int.
	/// </summary>
	public float price = 10000;
	public GameObject audio_controller;
	public GameObject shop_controller;

	public Button_Locker_Helmets()
	{
		locker_helmet = 1;
		price = 10000;
	}

    public virtual void Start()
	{
		// Unlock sends messages through both objects, so these lookups must happen before any
		// click. If no object has the name, Find leaves the field null.
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
		// Each button reloads all twenty flags, not just its own, so the shared statics match
		// saved data whichever button starts first.
		Button_Locker_Helmets.locker_helmet_01 = PlayerPrefs.GetInt("locker_helmet_01");
		Button_Locker_Helmets.locker_helmet_02 = PlayerPrefs.GetInt("locker_helmet_02");
		Button_Locker_Helmets.locker_helmet_03 = PlayerPrefs.GetInt("locker_helmet_03");
		Button_Locker_Helmets.locker_helmet_04 = PlayerPrefs.GetInt("locker_helmet_04");
		Button_Locker_Helmets.locker_helmet_05 = PlayerPrefs.GetInt("locker_helmet_05");
		Button_Locker_Helmets.locker_helmet_06 = PlayerPrefs.GetInt("locker_helmet_06");
		Button_Locker_Helmets.locker_helmet_07 = PlayerPrefs.GetInt("locker_helmet_07");
		Button_Locker_Helmets.locker_helmet_08 = PlayerPrefs.GetInt("locker_helmet_08");
		Button_Locker_Helmets.locker_helmet_09 = PlayerPrefs.GetInt("locker_helmet_09");
		Button_Locker_Helmets.locker_helmet_10 = PlayerPrefs.GetInt("locker_helmet_10");
		Button_Locker_Helmets.locker_helmet_11 = PlayerPrefs.GetInt("locker_helmet_11");
		Button_Locker_Helmets.locker_helmet_12 = PlayerPrefs.GetInt("locker_helmet_12");
		Button_Locker_Helmets.locker_helmet_13 = PlayerPrefs.GetInt("locker_helmet_13");
		Button_Locker_Helmets.locker_helmet_14 = PlayerPrefs.GetInt("locker_helmet_14");
		Button_Locker_Helmets.locker_helmet_15 = PlayerPrefs.GetInt("locker_helmet_15");
		Button_Locker_Helmets.locker_helmet_16 = PlayerPrefs.GetInt("locker_helmet_16");
		Button_Locker_Helmets.locker_helmet_17 = PlayerPrefs.GetInt("locker_helmet_17");
		Button_Locker_Helmets.locker_helmet_18 = PlayerPrefs.GetInt("locker_helmet_18");
		Button_Locker_Helmets.locker_helmet_19 = PlayerPrefs.GetInt("locker_helmet_19");
		Button_Locker_Helmets.locker_helmet_20 = PlayerPrefs.GetInt("locker_helmet_20");

		// 01
		if(this.locker_helmet == 1 && Button_Locker_Helmets.locker_helmet_01 == 1)
		{
			Destroy(this.gameObject);
		}

		// 02
		if(this.locker_helmet == 2 && Button_Locker_Helmets.locker_helmet_02 == 1)
		{
			Destroy(this.gameObject);
		}

		// 03
		if(this.locker_helmet == 3 && Button_Locker_Helmets.locker_helmet_03 == 1)
		{
			Destroy(this.gameObject);
		}

		// 04
		if(this.locker_helmet == 4 && Button_Locker_Helmets.locker_helmet_04 == 1)
		{
			Destroy(this.gameObject);
		}

		// 05
		if(this.locker_helmet == 5 && Button_Locker_Helmets.locker_helmet_05 == 1)
		{
			Destroy(this.gameObject);
		}

		// 06
		if(this.locker_helmet == 6 && Button_Locker_Helmets.locker_helmet_06 == 1)
		{
			Destroy(this.gameObject);
		}

		// 07
		if(this.locker_helmet == 7 && Button_Locker_Helmets.locker_helmet_07 == 1)
		{
			Destroy(this.gameObject);
		}

		// 08
		if(this.locker_helmet == 8 && Button_Locker_Helmets.locker_helmet_08 == 1)
		{
			Destroy(this.gameObject);
		}

		// 09
		if(this.locker_helmet == 9 && Button_Locker_Helmets.locker_helmet_09 == 1)
		{
			Destroy(this.gameObject);
		}

		// 10
		if(this.locker_helmet == 10 && Button_Locker_Helmets.locker_helmet_10 == 1)
		{
			Destroy(this.gameObject);
		}

		// 11
		if(this.locker_helmet == 11 && Button_Locker_Helmets.locker_helmet_11 == 1)
		{
			Destroy(this.gameObject);
		}

		// 12
		if(this.locker_helmet == 12 && Button_Locker_Helmets.locker_helmet_12 == 1)
		{
			Destroy(this.gameObject);
		}

		// 13
		if(this.locker_helmet == 13 && Button_Locker_Helmets.locker_helmet_13 == 1)
		{
			Destroy(this.gameObject);
		}

		// 14
		if(this.locker_helmet == 14 && Button_Locker_Helmets.locker_helmet_14 == 1)
		{
			Destroy(this.gameObject);
		}

		// 15
		if(this.locker_helmet == 15 && Button_Locker_Helmets.locker_helmet_15 == 1)
		{
			Destroy(this.gameObject);
		}

		// 16
		if(this.locker_helmet == 16 && Button_Locker_Helmets.locker_helmet_16 == 1)
		{
			Destroy(this.gameObject);
		}

		// 17
		if(this.locker_helmet == 17 && Button_Locker_Helmets.locker_helmet_17 == 1)
		{
			Destroy(this.gameObject);
		}

		// 18
		if(this.locker_helmet == 18 && Button_Locker_Helmets.locker_helmet_18 == 1)
		{
			Destroy(this.gameObject);
		}

		// 19
		if(this.locker_helmet == 19 && Button_Locker_Helmets.locker_helmet_19 == 1)
		{
			Destroy(this.gameObject);
		}

		// 20
		if(this.locker_helmet == 20 && Button_Locker_Helmets.locker_helmet_20 == 1)
		{
			Destroy(this.gameObject);
		}
	}

    public virtual void Unlock()
	{
		// For example, money 12500 against price 10000 passes and leaves 2500. With money 9000 the
		// else branch runs instead and nothing is charged.
		if(Controller.money >= this.price)
		{
			// The subtraction runs in float and the cast drops any fraction. For example, money
			// 10000 minus price 9999.5 gives 0.5, which is stored as 0.
			Controller.money = (int)(Controller.money - this.price);
			PlayerPrefs.SetInt("money", Controller.money);
			// Audio_Money plays only on a successful purchase, while Audio_Cant marks the refused
			// branch.
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);

			// 01
			if(this.locker_helmet == 1)
			{
				Button_Locker_Helmets.locker_helmet_01 = 1;
			}
			// 02
			if(this.locker_helmet == 2)
			{
				Button_Locker_Helmets.locker_helmet_02 = 1;
			}	

			// 03
			if(this.locker_helmet == 3)
			{
				Button_Locker_Helmets.locker_helmet_03 = 1;
			}

			// 04
			if(this.locker_helmet == 4)
			{
				Button_Locker_Helmets.locker_helmet_04 = 1;
			}

			// 05
			if(this.locker_helmet == 5)
			{
				Button_Locker_Helmets.locker_helmet_05 = 1;
			}

			// 06
			if(this.locker_helmet == 6)
			{
				Button_Locker_Helmets.locker_helmet_06 = 1;
			}

			// 07
			if(this.locker_helmet == 7)
			{
				Button_Locker_Helmets.locker_helmet_07 = 1;
			}

			// 08
			if(this.locker_helmet == 8)
			{
				Button_Locker_Helmets.locker_helmet_08 = 1;
			}

			// 09
			if(this.locker_helmet == 9)
			{
				Button_Locker_Helmets.locker_helmet_09 = 1;
			}

			// 10 
			if(this.locker_helmet == 10)
			{
				Button_Locker_Helmets.locker_helmet_10 = 1;
			}

			// 11
			if(this.locker_helmet == 11)
			{
				Button_Locker_Helmets.locker_helmet_11 = 1;
			}

			// 12
			if(this.locker_helmet == 12)
			{
				Button_Locker_Helmets.locker_helmet_12 = 1;
			}

			// 13
			if(this.locker_helmet == 13)
			{
				Button_Locker_Helmets.locker_helmet_13 = 1;
			}

			// 14
			if(this.locker_helmet == 14)
			{
				Button_Locker_Helmets.locker_helmet_14 = 1;
			}

			// 15
			if(this.locker_helmet == 15)
			{
				Button_Locker_Helmets.locker_helmet_15 = 1;
			}

			// 16
			if(this.locker_helmet == 16)
			{
				Button_Locker_Helmets.locker_helmet_16 = 1;
			}

			// 17
			if(this.locker_helmet == 17)
			{
				Button_Locker_Helmets.locker_helmet_17 = 1;
			}

			// 18
			if(this.locker_helmet == 18)
			{
				Button_Locker_Helmets.locker_helmet_18 = 1;
			}

			// 19
			if(this.locker_helmet == 19)
			{
				Button_Locker_Helmets.locker_helmet_19 = 1;
			}

			// 20
			if(this.locker_helmet == 20)
			{
				Button_Locker_Helmets.locker_helmet_20 = 1;
			}

			// All twenty flags are written, so the saved data matches the statics, including flags
			// that other buttons set earlier in the session.
			PlayerPrefs.SetInt("locker_helmet_01", Button_Locker_Helmets.locker_helmet_01);
			PlayerPrefs.SetInt("locker_helmet_02", Button_Locker_Helmets.locker_helmet_02);
			PlayerPrefs.SetInt("locker_helmet_03", Button_Locker_Helmets.locker_helmet_03);
			PlayerPrefs.SetInt("locker_helmet_04", Button_Locker_Helmets.locker_helmet_04);
			PlayerPrefs.SetInt("locker_helmet_05", Button_Locker_Helmets.locker_helmet_05);
			PlayerPrefs.SetInt("locker_helmet_06", Button_Locker_Helmets.locker_helmet_06);
			PlayerPrefs.SetInt("locker_helmet_07", Button_Locker_Helmets.locker_helmet_07);
			PlayerPrefs.SetInt("locker_helmet_08", Button_Locker_Helmets.locker_helmet_08);
			PlayerPrefs.SetInt("locker_helmet_09", Button_Locker_Helmets.locker_helmet_09);
			PlayerPrefs.SetInt("locker_helmet_10", Button_Locker_Helmets.locker_helmet_10);
			PlayerPrefs.SetInt("locker_helmet_11", Button_Locker_Helmets.locker_helmet_11);
			PlayerPrefs.SetInt("locker_helmet_12", Button_Locker_Helmets.locker_helmet_12);
			PlayerPrefs.SetInt("locker_helmet_13", Button_Locker_Helmets.locker_helmet_13);
			PlayerPrefs.SetInt("locker_helmet_14", Button_Locker_Helmets.locker_helmet_14);
			PlayerPrefs.SetInt("locker_helmet_15", Button_Locker_Helmets.locker_helmet_15);
			PlayerPrefs.SetInt("locker_helmet_16", Button_Locker_Helmets.locker_helmet_16);
			PlayerPrefs.SetInt("locker_helmet_17", Button_Locker_Helmets.locker_helmet_17);
			PlayerPrefs.SetInt("locker_helmet_18", Button_Locker_Helmets.locker_helmet_18);
			PlayerPrefs.SetInt("locker_helmet_19", Button_Locker_Helmets.locker_helmet_19);
			PlayerPrefs.SetInt("locker_helmet_20", Button_Locker_Helmets.locker_helmet_20);

			// Removing the button after a purchase matches what Start does for owned helmets on
			// the next load.
			Destroy(this.gameObject);
		}
		else
		{
			// Without enough money the button stays, and the shop object receives Open_Shop. With
			// DontRequireReceiver, no error is raised if nothing handles either message.
			audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
			shop_controller.SendMessage("Open_Shop", SendMessageOptions.DontRequireReceiver);
		}
	}
}
