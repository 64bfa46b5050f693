/*
 * Plays sound effects on request: each Audio_ method plays its assigned clip once through the
 * AudioSource on the same object, so clips that overlap mix instead of cutting each other off.
 */
using System;
using UnityEngine;

[Serializable]
public class Audio_Controller : MonoBehaviour
{
	public AudioClip click;

	public AudioClip money;

	public AudioClip tune;

	public AudioClip spray;

	public AudioClip powerup;

	public AudioClip cant;

	public virtual void Start()
	{
		// Keeps this object, with its AudioSource, alive when a new scene loads.
		DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void Audio_Click()
	{
		GetComponent<AudioSource>().PlayOneShot(click);
	}

	public virtual void Audio_Money()
	{
		GetComponent<AudioSource>().PlayOneShot(money);
	}

	public virtual void Audio_Tune()
	{
		GetComponent<AudioSource>().PlayOneShot(tune);
	}

	public virtual void Audio_Spray()
	{
		GetComponent<AudioSource>().PlayOneShot(spray);
	}

	public virtual void Audio_PowerUp()
	{
		GetComponent<AudioSource>().PlayOneShot(powerup);
	}

	public virtual void Audio_Cant()
	{
		GetComponent<AudioSource>().PlayOneShot(cant);
	}
}
