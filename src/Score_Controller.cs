/*
 * Shows Controller.score every frame; Score_S, Score_M and Score_G add 10, 50 and 100, so a
 * maintainer changing the point values needs to look only here.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score_Controller : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<Text>().text = Controller.score.ToString("f0");
    }

    public virtual void Score_S()
    {
        Controller.score += 10;
    }

    public virtual void Score_M()
    {
        Controller.score += 50;
    }

    public virtual void Score_G()
    {
        Controller.score += 100;
    }
}
