/*
 * A collectible that drifts forward at 20 units per second. When a collider tagged "player" enters
 * it, it sends Score_M or Score_G to that collider, depending on big, and then removes itself.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PowerUp_Star : MonoBehaviour
{
	public GameObject effect_star;
	public bool big;
	public void Update()
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + (20f * Time.deltaTime));
	}
	public void OnTriggerEnter(Collider other)
	{
		// The tag check is an exact, case-sensitive match, and all other colliders are ignored.
		if (other.transform.tag == "player")
		{
			if (!big)
			{
				other.SendMessage("Score_M", SendMessageOptions.DontRequireReceiver);
			}
			if (big)
			{
				other.SendMessage("Score_G", SendMessageOptions.DontRequireReceiver);
			}
			Destroy(gameObject);
		}
	}
}
