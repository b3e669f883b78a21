/*
 * Shows time elapsed since Start as minutes:seconds in a UI Text, updated every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    public Text timerText;
    private float startTime;
    void Start ()
    {
        startTime = Time.time;
    }

    void Update()
    {
        float time = Time.time - startTime;
        string min = ((int)time / 60).ToString();
        // 75.5 seconds shows as 1:15.50, unpadded.
        string secs = (time % 60).ToString ("f2");
        timerText.text = "Time:  " + min + ":" + secs;
    }
}
