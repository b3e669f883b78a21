/*
 * Runs a headless simulation of three scripts. After they start, slow motion is begun with the
 * span given in args[0]. Each later argument adds one 60-frame simulated second, and all scripts
 * update every frame. At the end of each such second the timer text is printed, and a collider
 * tagged with that argument leaves the zone and enters the wall.
 */
using UnityEngine;
using UnityEngine.UI;

var wall = new ScoreOnWall();
var zone = new Score_System();
var timer = new Timer { timerText = new Text() };
MonoBehaviour[] scripts = { wall, zone, timer };
foreach (var script in scripts)
{
    script.SendMessage("Start");
}
var slowMotion = new SlowMo().SlowMotion(float.Parse(args[0]));
slowMotion.MoveNext();
for (int frame = 1; frame <= (args.Length - 1) * 60; frame++)
{
    // A frame is 1/60 scaled by timeScale, so slow motion stretches the clock.
    Time.deltaTime = Time.timeScale / 60;
    Time.time += Time.deltaTime;
    foreach (var script in scripts)
    {
        script.SendMessage("Update");
    }
    slowMotion.MoveNext();
    if (frame % 60 == 0)
    {
        System.Console.WriteLine(timer.timerText.text);
        // At frame 60, frame/60 is 1, so the first shot uses args[1], not the slow-motion span.
        var shot = new Collider { gameObject = new GameObject { tag = args[frame / 60] } };
        zone.SendMessage("OnTriggerExit", shot);
        wall.SendMessage("OnTriggerEnter", shot);
    }
}
