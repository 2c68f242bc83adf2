/*
 * Checks both scripts by setting the static Time fields directly, then asserting on the light
 * intensity and on the destroyAt time that Destroy records.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void FadeLightWaitsFadesAndRemovesParent()
    {
        // Time.time is never advanced in this test, and the static Time fields are shared with
        // every other test in the process.
        Time.deltaTime = 0.5f;
        var parent = new GameObject();
        var fade = new FadeLight { light = new Light { intensity = 2 }, fadeTime = -4, delay = 0.5f, transform = new Transform { parent = new Transform { gameObject = parent } } };
        fade.Start();
        fade.Update();
        Assert.Equal(2, fade.light.intensity);
        fade.Update();
        Assert.Equal(1.75f, fade.light.intensity);
        for (var i = 0; i < 7; i++) fade.Update();
        Assert.Equal(5f, parent.destroyAt);
        // Destroy keeps only the first time set, so the asserted 0 is the first removal requested
        // for a FadeLight with no fields set.
        var lone = new FadeLight();
        lone.Start();
        lone.Update();
        Assert.Equal(0f, lone.destroyAt);
    }

    [Fact]
    public void DestroyThisTimedRemovesObjectAfterFive()
    {
        var timed = new SM_destroyThisTimed { gameObject = new GameObject() };
        timed.Start();
        // Only Start has run, yet a removal time of 5 is already recorded.
        Assert.Equal(5f, timed.gameObject.destroyAt);
    }
}
