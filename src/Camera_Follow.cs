using UnityEngine;

public class Camera_Follow : MonoBehaviour
{
	/// <summary>
	/// Empty component with no behaviour of its own.
	/// </summary>
	public Camera_Follow ()
	{
	}

}
