using UnityEngine;

public class Follow_Mouse : MonoBehaviour
{
	/// <summary>
	/// Empty component with no behaviour of its own.
	/// </summary>
	public Follow_Mouse ()
	{

	}

}
