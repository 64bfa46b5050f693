/*
 * Moves a spawned shot forward along its own z axis at 800 units per second and removes it after
 * four seconds.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class Bullet : MonoBehaviour
{
	private float speed;
	public Bullet() => speed = 800;
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(4);
		Destroy(gameObject);
	}
	public virtual void Update() => transform.Translate(new Vector3(0, 0, speed * Time.deltaTime));
}
