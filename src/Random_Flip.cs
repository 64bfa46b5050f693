/*
 * On start, mirrors the object along x when a roll from 1 to 9 is below random.
 */
using UnityEngine;

public class Random_Flip : MonoBehaviour
{
	public int random = 5;

	void Start ()
	{
		if (Random.Range (1, 10) < random) {
			transform.localScale = new Vector3 (-transform.localScale.x, transform.localScale.y, transform.localScale.z);
		}
	}
}
