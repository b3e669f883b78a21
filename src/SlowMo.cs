using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SlowMo : MonoBehaviour
{
    public IEnumerator SlowMotion(float duration)
    {
        float elapsedTime = 0;

        // Time.deltaTime is already halved here, so a duration of 2 lasts about 4 real seconds.
        while (elapsedTime < duration)
        {
            Time.timeScale = 0.5f; // Slow down game time
            elapsedTime += Time.deltaTime;
            yield return null;
        }
        Time.timeScale = 1f; // Reset game time at normal game speed
    }
}
