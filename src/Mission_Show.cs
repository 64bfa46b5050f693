/*
 * Shows the current level with a leading zero, so level 3 reads "03".
 */
using UnityEngine;
using UnityEngine.UI;

public class Mission_Show : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = "0" + Controller.level.ToString("f0");
    }
}
