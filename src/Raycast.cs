/*
 * Places objects where the mouse points. Each frame a ray from the main camera moves the marker to
 * the hit point, and holding the left button spawns the selected prefab there. Space and Up step
 * the selection forward and Down steps it back, both wrapping around, and the GUIText shows the
 * index.
 */
using System;
using UnityEngine;

[Serializable]
public class Raycast : MonoBehaviour
{
	public GameObject moveThis;

	public RaycastHit hit;

	public GameObject[] createThis;

	public float cooldown;

	public float changeCooldown;

	public int selected;

	public GUIText writeThis;

	private float rndNr;

	public virtual void Start()
	{
		writeThis.text = selected.ToString();
	}

	public virtual void Update()
	{
		// The timers count down only while positive, and each gate opens once its timer reaches
		// zero or below.
		if (cooldown > 0f)
		{
			cooldown -= Time.deltaTime;
		}
		if (changeCooldown > 0f)
		{
			changeCooldown -= Time.deltaTime;
		}
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit))
		{
			moveThis.transform.position = hit.point;
			if (Input.GetMouseButton(0))
			{
				if (cooldown <= 0f)
				{
					Instantiate(createThis[selected], moveThis.transform.position, moveThis.transform.rotation);
					// Limits spawning to one object every 0.1 seconds while the button is held,
					// and only while the ray hits something.
					cooldown = 0.1f;
				}
			}
		}
		if (Input.GetKeyDown("space"))
		{
			if (changeCooldown <= 0f)
			{
				selected++;
				// With three prefabs, stepping past index 2 wraps to 0.
				if (selected > createThis.Length - 1)
				{
					selected = 0;
				}
				writeThis.text = selected.ToString();
				changeCooldown = 0.1f;
			}
		}
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			if (changeCooldown <= 0f)
			{
				selected++;
				if (selected > createThis.Length - 1)
				{
					selected = 0;
				}
				writeThis.text = selected.ToString();
				changeCooldown = 0.1f;
			}
		}
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			if (changeCooldown <= 0f)
			{
				selected--;
				if (selected < 0)
				{
					selected = createThis.Length - 1;
				}
				writeThis.text = selected.ToString();
				changeCooldown = 0.1f;
			}
		}
	}
}
