/*
 * When full is set, start clears all saved prefs, adds ten million money and saves the total.
 */
using UnityEngine;

public class Var_Add : MonoBehaviour
{
	public bool full;

	void Start ()
	{
		if (full) {
			PlayerPrefs.DeleteAll ();
			Controller.money = Controller.money + 10000000;
			PlayerPrefs.SetInt ("money", Controller.money);
		}						
	}
}
