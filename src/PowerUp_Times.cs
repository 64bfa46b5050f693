using UnityEngine;

/// <summary>
/// The multiplier pickup: when the player touches it, it sends Times to the player and removes
/// itself.
/// </summary>
public class PowerUp_Times : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "player")
		{
			other.SendMessage("Times", SendMessageOptions.DontRequireReceiver);
			Destroy(gameObject);
		}
	}
}
