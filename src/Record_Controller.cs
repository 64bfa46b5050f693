/*
 * Loads the best score saved in PlayerPrefs when the object starts and shows it every frame in
 * whole numbers; a missing key shows 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Record_Controller : MonoBehaviour
{
    public static int record;

    public virtual void Start()
    {
        // The record that ScoreTable_Record saved.
        record = PlayerPrefs.GetInt("record");
    }

    public virtual void Update()
    {
        GetComponent<Text>().text = record.ToString("f0");
    }
}
