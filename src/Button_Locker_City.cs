/*
 * A lock overlay for one of twenty cities, picked by locker_city, that the player removes by
 * paying price. On Start it reloads all twenty unlock flags from PlayerPrefs into statics shared
 * by every instance, and destroys itself if its own city is already unlocked. Unlock spends
 * Controller.money, sets and saves the flag and destroys the overlay. If money is short it plays a
 * refusal sound and asks the shop controller to open the shop.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Button_Locker_City : MonoBehaviour
{
	/// <summary>
	/// Selects which of the twenty flags this instance reads and writes, from 1 to 20 in the
	/// inspector. Any other value matches no branch, so Start keeps the overlay and Unlock sets no
	/// flag.
	/// </summary>
	public int locker_city = 1; 
	/// <summary>
	/// Each flag is 1 once that city is bought and 0 otherwise, since GetInt returns 0 for a key
	/// never saved. Being static, the flags are shared by every overlay in the scene.
	/// </summary>
	public static int locker_city_01; 
	public static int locker_city_02; 
	public static int locker_city_03; 
	public static int locker_city_04;
	public static int locker_city_05; 
	public static int locker_city_06; 
	public static int locker_city_07; 
	public static int locker_city_08;
	public static int locker_city_09; 
	public static int locker_city_10; 
	public static int locker_city_11; 
	public static int locker_city_12;
	public static int locker_city_13; 
	public static int locker_city_14; 
	public static int locker_city_15; 
	public static int locker_city_16;
	public static int locker_city_17; 
	public static int locker_city_18; 
	public static int locker_city_19; 
	public static int locker_city_20;
	/// <summary>
	/// Compared with the integer Controller.money and subtracted from it, with the result cast back
	/// to int. For example, money 15000 and price 10000 leave 5000.
	/// </summary>
	public float price = 10000;
	public GameObject audio_controller;
	public GameObject shop_controller;
	
	public void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
		
		// Reloading on each Start keeps the statics in step with PlayerPrefs, including flags that
		// other overlays saved earlier.
		locker_city_01 = PlayerPrefs.GetInt("locker_city_01");
	  	locker_city_02 = PlayerPrefs.GetInt("locker_city_02");
	  	locker_city_03 = PlayerPrefs.GetInt("locker_city_03");
	  	locker_city_04 = PlayerPrefs.GetInt("locker_city_04");
		locker_city_05 = PlayerPrefs.GetInt("locker_city_05");
	  	locker_city_06 = PlayerPrefs.GetInt("locker_city_06");
	  	locker_city_07 = PlayerPrefs.GetInt("locker_city_07");
	  	locker_city_08 = PlayerPrefs.GetInt("locker_city_08");
	  	locker_city_09 = PlayerPrefs.GetInt("locker_city_09");
	  	locker_city_10 = PlayerPrefs.GetInt("locker_city_10");
		locker_city_11 = PlayerPrefs.GetInt("locker_city_11");
	  	locker_city_12 = PlayerPrefs.GetInt("locker_city_12");
	  	locker_city_13 = PlayerPrefs.GetInt("locker_city_13");
	  	locker_city_14 = PlayerPrefs.GetInt("locker_city_14");
	  	locker_city_15 = PlayerPrefs.GetInt("locker_city_15");
	  	locker_city_16 = PlayerPrefs.GetInt("locker_city_16");
		locker_city_17 = PlayerPrefs.GetInt("locker_city_17");
	  	locker_city_18 = PlayerPrefs.GetInt("locker_city_18");
	  	locker_city_19 = PlayerPrefs.GetInt("locker_city_19");
	  	locker_city_20 = PlayerPrefs.GetInt("locker_city_20");
			  
		// Only the check whose number equals locker_city can pass, so at most one of these twenty
		// branches destroys the object.
		if(locker_city == 1 && locker_city_01 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 2 && locker_city_02 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 3 && locker_city_03 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 4 && locker_city_04 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 5 && locker_city_05 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 6 && locker_city_06 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 7 && locker_city_07 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 8 && locker_city_08 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 9 && locker_city_09 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 10 && locker_city_10 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 11 && locker_city_11 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 12 && locker_city_12 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 13 && locker_city_13 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 14 && locker_city_14 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 15 && locker_city_15 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 16 && locker_city_16 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 17 && locker_city_17 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 18 && locker_city_18 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 19 && locker_city_19 == 1){
		Destroy(gameObject);}
		
		if(locker_city == 20 && locker_city_20 == 1){
		Destroy(gameObject);}
	}	
	
	public void Unlock ()
	{		
		// The comparison uses >=, so money exactly equal to price still buys the city and leaves
		// 0.
		if (Controller.money >= price){
		// Money is saved right away, so the spend persists even if the flag write below is never
		// reached.
		Controller.money = (int)(Controller.money - price);
		PlayerPrefs.SetInt ("money", Controller.money);
		audio_controller.SendMessage("Audio_Money",SendMessageOptions.DontRequireReceiver);
		
		if(locker_city == 1){
			locker_city_01 = 1;
		}
		
		if(locker_city == 2){
			locker_city_02 = 1;
		}
		
		if(locker_city == 3){
			locker_city_03 = 1;
		}
		
		if(locker_city == 4){
			locker_city_04 = 1;
		}
		
		if(locker_city == 5){
			locker_city_05 = 1;
		}
		
		if(locker_city == 6){
			locker_city_06 = 1;
		}
		
		if(locker_city == 7){
			locker_city_07 = 1;
		}
		
		if(locker_city == 8){
			locker_city_08 = 1;
		}

		if(locker_city == 9){
			locker_city_09 = 1;
		}
		
		if(locker_city == 10){
			locker_city_10 = 1;
		}
		
		if(locker_city == 11){
			locker_city_11 = 1;
		}
		
		if(locker_city == 12){
			locker_city_12 = 1;
		}
	
		if(locker_city == 13){
			locker_city_13 = 1;
		}
		
		if(locker_city == 14){
			locker_city_14 = 1;
		}
		
		if(locker_city == 15){
			locker_city_15 = 1;
		}

		if(locker_city == 16){
			locker_city_16 = 1;
		}
		
		if(locker_city == 17){
			locker_city_17 = 1;
		}	
		
		if(locker_city == 18){
			locker_city_18 = 1;
		}
		
		if(locker_city == 19){
			locker_city_19 = 1;
		}

		if(locker_city == 20){
			locker_city_20 = 1;
		}		
		
			// All twenty flags are written, not only the changed one, so every saved key matches
			// the current statics.
			PlayerPrefs.SetInt("locker_city_01", locker_city_01);
			PlayerPrefs.SetInt("locker_city_02", locker_city_02);
			PlayerPrefs.SetInt("locker_city_03", locker_city_03);
			PlayerPrefs.SetInt("locker_city_04", locker_city_04);
			PlayerPrefs.SetInt("locker_city_05", locker_city_05);
			PlayerPrefs.SetInt("locker_city_06", locker_city_06);
			PlayerPrefs.SetInt("locker_city_07", locker_city_07);
			PlayerPrefs.SetInt("locker_city_08", locker_city_08);
			PlayerPrefs.SetInt("locker_city_09", locker_city_09);
			PlayerPrefs.SetInt("locker_city_10", locker_city_10);
			PlayerPrefs.SetInt("locker_city_11", locker_city_11);
			PlayerPrefs.SetInt("locker_city_12", locker_city_12);
			PlayerPrefs.SetInt("locker_city_13", locker_city_13);
			PlayerPrefs.SetInt("locker_city_14", locker_city_14);
			PlayerPrefs.SetInt("locker_city_15", locker_city_15);
			PlayerPrefs.SetInt("locker_city_16", locker_city_16);
			PlayerPrefs.SetInt("locker_city_17", locker_city_17);
			PlayerPrefs.SetInt("locker_city_18", locker_city_18);
			PlayerPrefs.SetInt("locker_city_19", locker_city_19);
			PlayerPrefs.SetInt("locker_city_20", locker_city_20);
			
			// Removing the overlay now matches what Start will do on later loads, because the flag
			// is already saved.
			Destroy(gameObject);}
		else{
		// DontRequireReceiver only covers an object that has no matching method. Both objects come
		// from GameObject.Find in Start.
		audio_controller.SendMessage("Audio_Cant",SendMessageOptions.DontRequireReceiver);
		shop_controller.SendMessage ("Open_Shop", SendMessageOptions.DontRequireReceiver);}
	}	
}
