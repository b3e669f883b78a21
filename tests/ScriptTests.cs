/*
 * Tests four scripts in isolation by sending them messages and writing values straight into the
 * static Time fields. The wall should count and destroy only a collider tagged Bullet. Slow motion
 * should hold a reduced time scale for its span and then restore 1. The timer should show elapsed
 * time as minutes and seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Builds a collider whose GameObject carries the given tag.
    /// </summary>
    static Collider Shot(string tag)
    {
        return new Collider { gameObject = new GameObject { tag = tag } };
    }

    [Fact]
    public void WallCountsBullets()
    {
        var wall = new ScoreOnWall();
        Collider bullet = Shot("Bullet"), rock = Shot("Rock");
        wall.SendMessage("OnTriggerEnter", bullet);
        wall.SendMessage("OnTriggerEnter", rock);
        Assert.Equal(1, wall.Score);
        Assert.True(bullet.gameObject.destroyed);
        Assert.False(rock.gameObject.destroyed);
    }

    [Fact]
    public void ZoneScoresCloseCalls()
    {
        var zone = new Score_System();
        for (int frame = 0; frame < 10; frame++)
        {
            zone.SendMessage("Update");
        }
        zone.SendMessage("OnTriggerExit", Shot("Rock"));
        zone.SendMessage("OnTriggerExit", Shot("Bullet"));
        Assert.Equal(5.01f, zone.CloseCall, 0.0001f);
        Assert.Equal(1, zone.CloseCallDisplay);
    }

    [Fact]
    public void SlowMotionLastsItsSpan()
    {
        var slowMotion = new SlowMo().SlowMotion(1);
        // With a span of 1 and steps of 0.5, the first two MoveNext calls keep running. The third
        // ends the coroutine and restores normal speed.
        Time.deltaTime = 0.5f;
        Assert.True(slowMotion.MoveNext());
        Assert.True(slowMotion.MoveNext());
        Assert.Equal(0.5f, Time.timeScale);
        Assert.False(slowMotion.MoveNext());
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TimerShowsTime()
    {
        var timer = new Timer { timerText = new Text() };
        Time.time = 10;
        timer.SendMessage("Start");
        // 135.5 minus the start time of 10 leaves 125.5 seconds, shown as 2 minutes and 5.50
        // seconds.
        Time.time = 135.5f;
        timer.SendMessage("Update");
        Assert.Equal("Time:  2:5.50", timer.timerText.text);
    }
}
