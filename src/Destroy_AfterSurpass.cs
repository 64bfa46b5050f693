/*
 * Destroys its object once it is more than distance units behind the player on z. With the default
 * 80 and the player at z 100, anything below z 20 goes.
 */
using System;
using UnityEngine;

[Serializable]
public class Destroy_AfterSurpass : MonoBehaviour
{
	public GameObject player;

	public int distance;

	public Destroy_AfterSurpass()
	{
		distance = 80;
	}

	public virtual void Start()
	{
		player = GameObject.Find("Player");
	}

	public virtual void Update()
	{
		if (transform.position.z < player.transform.position.z - distance)
		{
			Destroy(gameObject);
		}
	}
}
