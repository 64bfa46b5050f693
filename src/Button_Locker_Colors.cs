/*
 * Covers a purchasable colour with a lock that disappears once bought. Twenty static flags, one
 * per colour, are shared by every locker instance and mirror the PlayerPrefs keys locker_colors_01
 * to locker_colors_20; 1 means unlocked. Start reloads every flag and destroys this locker if its
 * own slot is already unlocked. Unlock either charges the price, sets the slot, saves all flags
 * and removes the locker, or, when money is short, plays a refusal sound and opens the shop. The
 * audio and shop objects are looked up by name in Start, so Unlock depends on Start having run.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Button_Locker_Colors : MonoBehaviour
{
	/// <summary>
	/// Selects which of the twenty flags this instance guards; only values 1 to 20 match a flag.
	/// </summary>
	public int locker_colors = 1;
	/// <summary>
	/// Static, so every locker sees the same value: 0 means locked and 1 unlocked, as read from and
	/// written to PlayerPrefs.
	/// </summary>
	static public int locker_colors_01;
	static public int locker_colors_02;
	static public int locker_colors_03;
	static public int locker_colors_04;
	static public int locker_colors_05;
	static public int locker_colors_06;
	static public int locker_colors_07;
	static public int locker_colors_08;
	static public int locker_colors_09;
	static public int locker_colors_10;
	static public int locker_colors_11;
	static public int locker_colors_12;
	static public int locker_colors_13;
	static public int locker_colors_14;
	static public int locker_colors_15;
	static public int locker_colors_16;
	static public int locker_colors_17;
	static public int locker_colors_18;
	static public int locker_colors_19;
	static public int locker_colors_20;
	/// <summary>
	/// Cost in the same units as Controller.money; a purchase needs money of at least this amount.
	/// </summary>
	public float price=10000;
	/// <summary>
	/// Found by name in Start; receives Audio_Money on purchase and Audio_Cant on refusal.
	/// </summary>
	public GameObject audio_controller;
	/// <summary>
	/// Found by name in Start; receives Open_Shop when the player cannot afford the colour.
	/// </summary>
	public GameObject shop_controller;
	public virtual void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
		// PlayerPrefs.GetInt returns 0 for a key never saved, so on a first run every colour
		// starts locked. Each locker reloads all twenty flags, which keeps the statics in step
		// with storage however many lockers start.
		Button_Locker_Colors.locker_colors_01 = PlayerPrefs.GetInt("locker_colors_01");
		Button_Locker_Colors.locker_colors_02 = PlayerPrefs.GetInt("locker_colors_02");
		Button_Locker_Colors.locker_colors_03 = PlayerPrefs.GetInt("locker_colors_03");
		Button_Locker_Colors.locker_colors_04 = PlayerPrefs.GetInt("locker_colors_04");
		Button_Locker_Colors.locker_colors_05 = PlayerPrefs.GetInt("locker_colors_05");
		Button_Locker_Colors.locker_colors_06 = PlayerPrefs.GetInt("locker_colors_06");
		Button_Locker_Colors.locker_colors_07 = PlayerPrefs.GetInt("locker_colors_07");
		Button_Locker_Colors.locker_colors_08 = PlayerPrefs.GetInt("locker_colors_08");
		Button_Locker_Colors.locker_colors_09 = PlayerPrefs.GetInt("locker_colors_09");
		Button_Locker_Colors.locker_colors_10 = PlayerPrefs.GetInt("locker_colors_10");
		Button_Locker_Colors.locker_colors_11 = PlayerPrefs.GetInt("locker_colors_11");
		Button_Locker_Colors.locker_colors_12 = PlayerPrefs.GetInt("locker_colors_12");
		Button_Locker_Colors.locker_colors_13 = PlayerPrefs.GetInt("locker_colors_13");
		Button_Locker_Colors.locker_colors_14 = PlayerPrefs.GetInt("locker_colors_14");
		Button_Locker_Colors.locker_colors_15 = PlayerPrefs.GetInt("locker_colors_15");
		Button_Locker_Colors.locker_colors_16 = PlayerPrefs.GetInt("locker_colors_16");
		Button_Locker_Colors.locker_colors_17 = PlayerPrefs.GetInt("locker_colors_17");
		Button_Locker_Colors.locker_colors_18 = PlayerPrefs.GetInt("locker_colors_18");
		Button_Locker_Colors.locker_colors_19 = PlayerPrefs.GetInt("locker_colors_19");
		Button_Locker_Colors.locker_colors_20 = PlayerPrefs.GetInt("locker_colors_20");
		// Only the flag matching this locker's own number is checked, and the locker is destroyed
		// when that flag is 1. A locker numbered outside 1 to 20 is never removed here.
		if (locker_colors == 1 && Button_Locker_Colors.locker_colors_01 == 1)
		{
			// Destroy takes effect after the current frame, so the remaining checks still run
			// without effect.
			Destroy(gameObject);
		}
		if (locker_colors == 2 && Button_Locker_Colors.locker_colors_02 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 3 && Button_Locker_Colors.locker_colors_03 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 4 && Button_Locker_Colors.locker_colors_04 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 5 && Button_Locker_Colors.locker_colors_05 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 6 && Button_Locker_Colors.locker_colors_06 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 7 && Button_Locker_Colors.locker_colors_07 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 8 && Button_Locker_Colors.locker_colors_08 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 9 && Button_Locker_Colors.locker_colors_09 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 10 && Button_Locker_Colors.locker_colors_10 == 1)
		{
			Destroy(gameObject);
		}

		if (locker_colors == 11 && Button_Locker_Colors.locker_colors_11 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 12 && Button_Locker_Colors.locker_colors_12 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 13 && Button_Locker_Colors.locker_colors_13 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 14 && Button_Locker_Colors.locker_colors_14 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 15 && Button_Locker_Colors.locker_colors_15 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 16 && Button_Locker_Colors.locker_colors_16 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 17 && Button_Locker_Colors.locker_colors_17 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 18 && Button_Locker_Colors.locker_colors_18 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 19 && Button_Locker_Colors.locker_colors_19 == 1)
		{
			Destroy(gameObject);
		}
		if (locker_colors == 20 && Button_Locker_Colors.locker_colors_20 == 1)
		{
			Destroy(gameObject);
		}
	}
	/// <summary>
	/// Money is compared to the float price and the difference is cast back to int. For example,
	/// 12500 money and a price of 10000 leaves 2500, which is saved at once under the money key.
	/// </summary>
	public virtual void Unlock()
	{
		if (Controller.money >= price)
		{
			Controller.money = (int)(Controller.money - price);
			PlayerPrefs.SetInt("money", Controller.money);
			audio_controller.SendMessage("Audio_Money", SendMessageOptions.DontRequireReceiver);
			// Sets only this locker's slot to 1; the other nineteen flags keep whatever Start
			// loaded or another purchase set.
			if (locker_colors == 1)
			{
				Button_Locker_Colors.locker_colors_01 = 1;
			}
			if (locker_colors == 2)
			{
				Button_Locker_Colors.locker_colors_02 = 1;
			}
			if (locker_colors == 3)
			{
				Button_Locker_Colors.locker_colors_03 = 1;
			}
			if (locker_colors == 4)
			{
				Button_Locker_Colors.locker_colors_04 = 1;
			}
			if (locker_colors == 5)
			{
				Button_Locker_Colors.locker_colors_05 = 1;
			}
			if (locker_colors == 6)
			{
				Button_Locker_Colors.locker_colors_06 = 1;
			}
			if (locker_colors == 7)
			{
				Button_Locker_Colors.locker_colors_07 = 1;
			}
			if (locker_colors == 8)
			{
				Button_Locker_Colors.locker_colors_08 = 1;
			}
			if (locker_colors == 9)
			{
				Button_Locker_Colors.locker_colors_09 = 1;
			}
			if (locker_colors == 10)
			{
				Button_Locker_Colors.locker_colors_10 = 1;
			}
			if (locker_colors == 11)
			{
				Button_Locker_Colors.locker_colors_11 = 1;
			}
			if (locker_colors == 12)
			{
				Button_Locker_Colors.locker_colors_12 = 1;
			}
			if (locker_colors == 13)
			{
				Button_Locker_Colors.locker_colors_13 = 1;
			}
			if (locker_colors == 14)
			{
				Button_Locker_Colors.locker_colors_14 = 1;
			}
			if (locker_colors == 15)
			{
				Button_Locker_Colors.locker_colors_15 = 1;
			}
			if (locker_colors == 16)
			{
				Button_Locker_Colors.locker_colors_16 = 1;
			}
			if (locker_colors == 17)
			{
				Button_Locker_Colors.locker_colors_17 = 1;
			}
			if (locker_colors == 18)
			{
				Button_Locker_Colors.locker_colors_18 = 1;
			}
			if (locker_colors == 19)
			{
				Button_Locker_Colors.locker_colors_19 = 1;
			}
			if (locker_colors == 20)
			{
				Button_Locker_Colors.locker_colors_20 = 1;
			}
			// Every flag is written, not only the changed one, so storage fully matches the shared
			// statics after any purchase.
			PlayerPrefs.SetInt("locker_colors_01",Button_Locker_Colors.locker_colors_01);
			PlayerPrefs.SetInt("locker_colors_02",Button_Locker_Colors.locker_colors_02);
			PlayerPrefs.SetInt("locker_colors_03",Button_Locker_Colors.locker_colors_03);
			PlayerPrefs.SetInt("locker_colors_04",Button_Locker_Colors.locker_colors_04);
			PlayerPrefs.SetInt("locker_colors_05",Button_Locker_Colors.locker_colors_05);
			PlayerPrefs.SetInt("locker_colors_06",Button_Locker_Colors.locker_colors_06);
			PlayerPrefs.SetInt("locker_colors_07",Button_Locker_Colors.locker_colors_07);
			PlayerPrefs.SetInt("locker_colors_08",Button_Locker_Colors.locker_colors_08);
			PlayerPrefs.SetInt("locker_colors_09",Button_Locker_Colors.locker_colors_09);
			PlayerPrefs.SetInt("locker_colors_10",Button_Locker_Colors.locker_colors_10);
			PlayerPrefs.SetInt("locker_colors_11",Button_Locker_Colors.locker_colors_11);
			PlayerPrefs.SetInt("locker_colors_12",Button_Locker_Colors.locker_colors_12);
			PlayerPrefs.SetInt("locker_colors_13",Button_Locker_Colors.locker_colors_13);
			PlayerPrefs.SetInt("locker_colors_14",Button_Locker_Colors.locker_colors_14);
			PlayerPrefs.SetInt("locker_colors_15",Button_Locker_Colors.locker_colors_15);
			PlayerPrefs.SetInt("locker_colors_16",Button_Locker_Colors.locker_colors_16);
			PlayerPrefs.SetInt("locker_colors_17",Button_Locker_Colors.locker_colors_17);
			PlayerPrefs.SetInt("locker_colors_18",Button_Locker_Colors.locker_colors_18);
			PlayerPrefs.SetInt("locker_colors_19",Button_Locker_Colors.locker_colors_19);
			PlayerPrefs.SetInt("locker_colors_20",Button_Locker_Colors.locker_colors_20);
			// The lock is removed right after payment, and the return keeps the refusal sound and
			// shop opening below from also running.
			Destroy(gameObject);
			return;
		}
		// Reached only when money is below the price; nothing is deducted or saved in this case.
		audio_controller.SendMessage("Audio_Cant", SendMessageOptions.DontRequireReceiver);
		shop_controller.SendMessage("Open_Shop", SendMessageOptions.DontRequireReceiver);
	}
}
