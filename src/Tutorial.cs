/*
 * Sweeps its parent left and right until the first mouse press, which enables play and removes
 * this object.
 */
using System;
using UnityEngine;
[Serializable]
public class Tutorial : MonoBehaviour
{
	public int turn;
	/// <summary>
	/// The sweep runs between x = -8 and limit_right, which stays 0, at 6 units per second, so one
	/// leg takes about 1.33 seconds.
	/// </summary>
	private int limit_left=-8;
	private int limit_right;
	private float speed=6;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
		{
			Controller.can_play = true;
			Destroy(gameObject);
		}
		if (turn == 0)
		{
			if (transform.parent.transform.position.x < limit_right)
			{
				transform.parent.transform.position = new Vector3(transform.parent.transform.position.x+speed*Time.deltaTime,transform.parent.transform.position.y,transform.parent.transform.position.z);
			}
			else{
				turn=1;
			}
		}
		else if (transform.parent.transform.position.x > limit_left)
			{
				transform.parent.transform.position = new Vector3(transform.parent.transform.position.x-speed*Time.deltaTime,transform.parent.transform.position.y,transform.parent.transform.position.z);
			}
		else{
			turn=0;
		}

	}
}
