/*
 * Fires a copy of the bullet at this object's position and rotation when the shared flag for its
 * weapon type is set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Weapon : MonoBehaviour
{
	public GameObject bullet;
	public int weapon;
	/// <summary>
	/// These flags are static, so every Weapon shares them, and Start on any instance clears both.
	/// </summary>
	[NonSerialized] public static bool shoot_01;
	[NonSerialized] public static bool shoot_02;
	public Weapon() => weapon = 1;
	public virtual void Start()
	{
		shoot_01 = false;
		shoot_02 = false;
	}
	public virtual void Update()
	{
		// The flag is cleared before firing, so each raised flag gives one shot, and a type-1
		// weapon never consumes shoot_02.
		if (shoot_01 && weapon == 1)
		{
			shoot_01 = false;
			Shoot_01();
		}
		if (shoot_02 && weapon == 2)
		{
			shoot_02 = false;
			Shoot_02();
		}
	}
	public virtual void Shoot_01()
	{
		GameObject shot = Instantiate(bullet);
		shot.transform.position = transform.position;
		shot.transform.rotation = transform.rotation;
	}
	public virtual void Shoot_02()
	{
		GameObject shot = Instantiate(bullet);
		shot.transform.position = transform.position;
		shot.transform.rotation = transform.rotation;
	}
}
