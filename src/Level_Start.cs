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
		// In game mode 1 the level number picks the prefab; levels cycle through four prefabs, so
		// level n uses index (n - 1) % 4, e.g. level 7 uses level[2].
		if (Canvas_GameMode.gamemode == 1)
		{
			if (Controller.level == 1)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Controller.level == 2)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Controller.level == 3)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Controller.level == 4)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
			if (Controller.level == 5)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Controller.level == 6)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Controller.level == 7)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Controller.level == 8)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
			if (Controller.level == 9)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Controller.level == 10)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Controller.level == 11)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Controller.level == 12)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
			if (Controller.level == 13)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Controller.level == 14)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Controller.level == 15)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Controller.level == 16)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
			if (Controller.level == 17)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Controller.level == 18)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Controller.level == 19)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Controller.level == 20)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
		}
		else
		{
			// In the other mode the chosen city 1 to 4 picks the prefab directly; any other value
			// spawns nothing.
			if (Canvas_City.city == 1)
				UnityEngine.Object.Instantiate<GameObject>(level[0]);
			if (Canvas_City.city == 2)
				UnityEngine.Object.Instantiate<GameObject>(level[1]);
			if (Canvas_City.city == 3)
				UnityEngine.Object.Instantiate<GameObject>(level[2]);
			if (Canvas_City.city == 4)
				UnityEngine.Object.Instantiate<GameObject>(level[3]);
		}
		// Only the spawned section is needed after start, so this spawner removes itself.
		Destroy(gameObject);
	}
}
