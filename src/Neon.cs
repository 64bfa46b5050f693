/*
 * Randomly keeps or removes a sign, then flips its texture offset between 0 and 0.2 every 0.2 s.
 * Random.Range(1, 10) with integers returns 1–9, so values 1–4 remove the object, a 4-in-9 chance.
 * Destroying the object also stops its coroutine.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[Serializable]
public class Neon : MonoBehaviour
{
	public float scrollSpeed = 0.5f;
	public float offset;
	public float rotate;
	public int position = 1;

	public void Start()
	{
		if(UnityEngine.Random.Range(1, 10) < 5)
		{
			GameObject.Destroy(gameObject);
		}
		StartCoroutine(Scroll());
	}

	public IEnumerator Scroll()
	{
		while(true)
		{
			if(position == 1)
			{
				position = 2;
				// Alternating offsets show two frames of one texture.
				GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0f, 0f));
			}
			else
			{
				position = 1;
				GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0.2f, 0f));
			}
			yield return new WaitForSeconds(0.2f);
		}
	}
}
