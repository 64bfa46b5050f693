/*
 * Endless track segment: once the player is within 200 units of it, it spawns one random successor
 * a fixed distance ahead, and it deletes itself once it is far enough behind the player.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Level : MonoBehaviour
{
	public bool can_create;
	public GameObject[] level;
	public int level_qty;
	public float distance;
	public bool level_created;
	public GameObject player;
	public bool mainmenu;
	public Level()
	{
		can_create = true;
		level_qty = 1;
	}
	public virtual void Start()
	{
		level_created = false;
		player = GameObject.Find("Player");
		transform.name = "Level";
	}
	public virtual void Update()
	{
		// level_created limits each segment to one successor, and the new copy's Start resets the
		// flag for that copy.
		if (transform.position.z < player.transform.position.z + 200 && can_create && !level_created)
		{
			level_created = true;
			GameObject next_level = Instantiate(level[UnityEngine.Random.Range(0, level_qty)]);
			Vector3 next_level_position = next_level.transform.position;
			next_level_position.z = transform.position.z + distance;
			next_level.transform.position = next_level_position;
		}
		// Main-menu segments stay until they are 1600 units behind, twice the 800 used in play.
		if (mainmenu)
		{
			if (transform.position.z < player.transform.position.z - 1600)
				Destroy(gameObject);
		}
		else if (transform.position.z < player.transform.position.z - 800)
			Destroy(gameObject);
	}
}
