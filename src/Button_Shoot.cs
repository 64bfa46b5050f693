/*
 * Raises both Weapon fire flags on a UI click or the A key, and each Weapon uses only the flag
 * that matches its type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Button_Shoot : MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Shoot()
	{
		Weapon.shoot_01 = true;
		Weapon.shoot_02 = true;
	}
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.A))
			Shoot();
	}
}
