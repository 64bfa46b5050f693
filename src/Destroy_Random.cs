/*
 * On start, destroys this object when a roll from 1 to 9 is below random.
 */
using UnityEngine;

public class Destroy_Random : MonoBehaviour
{
	public int random = 5;

	void Start ()
	{
		if (Random.Range (1, 10) < random)
			Destroy (gameObject);
	}
}
