/*
 * Removes this object when its controls value (0 or 1) is not the scheme set in
 * Controller.controls, so only one set of controls is left on screen.
 */
using UnityEngine;

public class Controls_Check : MonoBehaviour
{
    public int controls = 1;

    public virtual void Start()
    {
        if (controls == 0 && Controller.controls == 1)
        {
            Destroy(gameObject);
        }

        if (controls == 1 && Controller.controls == 0)
        {
            Destroy(gameObject);
        }
    }
}
