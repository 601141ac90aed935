/*
 * Builds a Demo and plays fixed-length frames as the host loop does, with Start called first, then
 * checks the cues at set times, that Escape asks to quit and shows the cursor, and how the cubes
 * move and scale. Time, Input, Cursor and Application are static fields that every test shares, so
 * the tests run one at a time.
 */
using System;
using UnityEngine;
using Xunit;

// The engine's state is static, as in the engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DemoTests
{
    static Demo Started()
    {
        var demo = new Demo(0);
        demo.Start();
        return demo;
    }

    /// <summary>
    /// Every frame lasts deltaTime with no key held, so time advances by frames × deltaTime: the
    /// first 1 + 12 frames of 0.25 s give 3.25 s.
    /// </summary>
    static void Play(Demo demo, int frames, float deltaTime)
    {
        for (var i = 0; i < frames; i++)
            demo.Frame(deltaTime, false);
    }

    static float Distance(Vector3 a, Vector3 b) =>
        MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));

    [Fact]
    public void TimelinePlaysTheCuesInOrder()
    {
        var demo = Started();
        Assert.False(Cursor.visible);
        Play(demo, 1, 0.25f);
        Assert.Equal("cameras Cam1 | sky Sky1 | shown none | cursor hidden", demo.Cues());
        Play(demo, 12, 0.25f); // 3.25 s
        Assert.Equal("cameras Cam2 | sky Sky1 | shown none | cursor hidden", demo.Cues());
        Play(demo, 99, 0.25f); // 28 s
        Assert.Equal("cameras Cam1 | sky Sky1 | shown Humane | cursor hidden", demo.Cues());
        Play(demo, 88, 0.25f); // 50 s
        Assert.Equal("cameras Cam2 | sky Sky1 | shown HowSpace Visions | cursor hidden", demo.Cues());
        Play(demo, 20, 0.25f); // 55 s
        Assert.Equal("cameras Cam3 | sky Sky1 | shown Ocin1 | cursor hidden", demo.Cues());
        Play(demo, 60, 0.25f); // 70 s
        Assert.Equal("cameras Cam7 | sky Sky3 | shown none | cursor hidden", demo.Cues());
        Play(demo, 392, 0.25f); // 168 s
        Assert.Equal("cameras Cam2 | sky Sky3 | shown BeReal | cursor hidden", demo.Cues());
    }

    [Fact]
    public void EscapeAsksToQuitAndShowsTheCursor()
    {
        var demo = Started();
        demo.Frame(0.25f, false);
        Assert.False(Application.quitRequested);
        demo.Frame(0.25f, true);
        // Application.Quit only sets the flag that the host loop reads, so the test can check it
        // without the process ending.
        Assert.True(Application.quitRequested);
        Assert.True(Cursor.visible);
    }

    [Fact]
    public void Cube2OrbitsTheTargetsStartingPointInDegrees()
    {
        var demo = Started();
        var centre = demo.target2.transform.position;
        var start = demo.cube2.transform.position;
        // Moved after Start, while the distances below use the old centre, so they hold only if
        // the orbit ignores target2's new spot.
        demo.target2.transform.position = new Vector3(50, 50, 50);
        Play(demo, 360, 0.25f); // 90 degrees
        var now = demo.cube2.transform;
        Assert.Equal(Distance(start, centre), Distance(now.position, centre), 3);
        // A quarter turn on a circle of radius 10 / sqrt(2) about the tilted axis moves it by 10.
        Assert.Equal(10, Distance(start, now.position), 2);
        // The expected scales are 1 − 90 × 0.004 and 1 + 90 × 0.04 after the 90 s played.
        Assert.Equal(1 - 0.36f, now.localScale.y, 3);
        Assert.Equal(1 + 3.6f, now.localScale.z, 3);
    }

    [Fact]
    public void Cubebile1ShuttlesTenUnitsOutAndBackEveryTwoSeconds()
    {
        var demo = Started();
        var start = demo.cubebile1.transform.position.x;
        Play(demo, 60, 1 / 60f);
        // A tolerance of 0.2 units leaves room for float error summed over 60 frames.
        Assert.Equal(start - 10, demo.cubebile1.transform.position.x, 0.2);
        Play(demo, 60, 1 / 60f);
        Assert.Equal(start, demo.cubebile1.transform.position.x, 0.2);
        // It repeats: the frame that ends the cycle goes right, so the next cycle starts a frame late.
        Play(demo, 60, 1 / 60f);
        // At 10 units a second, a lag of one 1/60 s frame is about 0.17 units, so the tolerance
        // widens to 0.5.
        Assert.Equal(start - 10, demo.cubebile1.transform.position.x, 0.5);
    }
}
