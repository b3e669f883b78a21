/*
 * Counts Bullet-tagged colliders entering this trigger, destroying each and printing the running
 * total.
 */
using UnityEngine;

public class ScoreOnWall : MonoBehaviour
{
    public int Score;

    void Start()
    {

        // Resets any Inspector value so counting starts at zero.
        Score = 0;

    }


    void Update()
    {



    }



    private void OnTriggerEnter(Collider proj)
    {

        if (proj.gameObject.CompareTag ("Bullet"))
        {

            Destroy(proj.gameObject);
            Score += 1;
            print("You have dodged " + Score + "  projectiles!");

        }
    }

}
