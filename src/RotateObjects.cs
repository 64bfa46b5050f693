using UnityEngine;

public class RotateObjects : MonoBehaviour
{
	public string angle;
	public int rotationSpeed = 160;

	/// <summary>
	/// Only the exact strings "X", "Y" or "Z" rotate anything; any other value leaves the object
	/// still.
	/// </summary>
	void Update ()
	{
		if (angle == "X") {
			// Euler angles read back normalised to 0 to 360, so adding each frame wraps Y and Z.
			// An X angle read back folds at 90 degrees, so X turns the object by the step instead.
			transform.Rotate (new Vector3 (rotationSpeed * Time.deltaTime, 0, 0));
		}
		if (angle == "Y") {
			float y = transform.eulerAngles.y + rotationSpeed * Time.deltaTime;
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x, y, transform.eulerAngles.z);
		}
		if (angle == "Z") {
			float z = transform.eulerAngles.z + rotationSpeed * Time.deltaTime;
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, z);
		}
	}
}
