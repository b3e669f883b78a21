/*
 * Scores close calls when a Bullet-tagged collider leaves this trigger, adding a per-frame growing
 * bonus.
 */
using UnityEngine;


public class Score_System : MonoBehaviour
{
    //close call mechanic
    public bool isTriggering;
    public GameObject bullet;
    public float CloseCall;
    public int CloseCallDisplay;
    public float point_amplifier;

    

    void Start()
    {
       isTriggering = false;
       CloseCall = 0; 
       CloseCallDisplay = 0;
       point_amplifier = 0;
    }

    void Update()
    {

        // Grows per frame, not per second, so faster frame rates raise it sooner.
        point_amplifier += .001f;

        

    }

    private void OnTriggerExit(Collider bull)
    {

        if (bull.gameObject.CompareTag("Bullet") )
        {
            // After 1000 frames each exit adds about 6.
            CloseCall += 5 + point_amplifier;
            CloseCallDisplay += 1;

            print(CloseCall);

        }

    }
}
