/*
 * While the left button is held, moves toward the cursor's world point at moveSpeed units per
 * second, keeping this object's z.
 */
using UnityEngine;

public class FollowMouse : MonoBehaviour
{
	public float moveSpeed = 2.0f;

	void Update ()
	{
		if (Input.GetMouseButton (0)) {
			Vector3 v = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			v.z = transform.position.z;
			transform.position = Vector3.MoveTowards (transform.position, v, moveSpeed * Time.deltaTime);
		}
	}
}
