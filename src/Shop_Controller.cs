using UnityEngine;

/// <summary>
/// Opens the shop for the lock buttons that find too few coins. Like Audio_Controller, it stays
/// across scene loads.
/// </summary>
public class Shop_Controller : MonoBehaviour
{
	public GameObject menu_shop;

	void Start ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}

	public void Open_Shop ()
	{
		Instantiate (menu_shop);
	}
}
