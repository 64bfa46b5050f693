/*
 * Spawns the starting track segment once and then removes itself. In game mode 1 the choice
 * follows Controller.level, and otherwise it follows Canvas_City.city.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Level_Start : MonoBehaviour
{
	public GameObject[] level;
	public int level_qty;
	public Level_Start() => level_qty = 1;
	public virtual void Start()
	{
		// Levels 1 to 20 cycle through the four prefabs, so level n uses index (n - 1) % 4. For
		// example, level 7 uses index 2. A level outside 1 to 20 spawns nothing.
		if (Canvas_GameMode.gamemode == 1)
		{
			if (Controller.level == 1)
				Instantiate(level[0]);
			if (Controller.level == 2)
				Instantiate(level[1]);
			if (Controller.level == 3)
				Instantiate(level[2]);
			if (Controller.level == 4)
				Instantiate(level[3]);
			if (Controller.level == 5)
				Instantiate(level[0]);
			if (Controller.level == 6)
				Instantiate(level[1]);
			if (Controller.level == 7)
				Instantiate(level[2]);
			if (Controller.level == 8)
				Instantiate(level[3]);
			if (Controller.level == 9)
				Instantiate(level[0]);
			if (Controller.level == 10)
				Instantiate(level[1]);
			if (Controller.level == 11)
				Instantiate(level[2]);
			if (Controller.level == 12)
				Instantiate(level[3]);
			if (Controller.level == 13)
				Instantiate(level[0]);
			if (Controller.level == 14)
				Instantiate(level[1]);
			if (Controller.level == 15)
				Instantiate(level[2]);
			if (Controller.level == 16)
				Instantiate(level[3]);
			if (Controller.level == 17)
				Instantiate(level[0]);
			if (Controller.level == 18)
				Instantiate(level[1]);
			if (Controller.level == 19)
				Instantiate(level[2]);
			if (Controller.level == 20)
				Instantiate(level[3]);
		}
		else
		{
			// City values 1 to 4 map to indices 0 to 3, and any other value spawns no segment.
			if (Canvas_City.city == 1)
				Instantiate(level[0]);
			if (Canvas_City.city == 2)
				Instantiate(level[1]);
			if (Canvas_City.city == 3)
				Instantiate(level[2]);
			if (Canvas_City.city == 4)
				Instantiate(level[3]);
		}
		// Once the pick is made only the spawned segment remains.
		Destroy(gameObject);
	}
}
