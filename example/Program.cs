/*
 * Drives both scripts with a hand-run clock and prints, each frame, the light intensity and
 * whether either object's removal time has been reached.
 */
using UnityEngine;

// Plays the engine: starts both scripts, then runs 0.5 s frames.
var parent = new GameObject();
var fade = new FadeLight { light = new Light { intensity = 2 }, fadeTime = 4, delay = 1, transform = new Transform { parent = new Transform { gameObject = parent } } };
var timed = new SM_destroyThisTimed { gameObject = new GameObject() };
fade.Start();
timed.Start();
// Time.time takes the values 0, 0.5, … 9.5, which gives 20 frames; only fade gets Update calls.
for (Time.deltaTime = 0.5f; Time.time < 10; Time.time += Time.deltaTime)
{
    fade.Update();
    // While destroyAt is null, the lifted >= comparison is false, so "removed" stays false until
    // Destroy records a time.
    System.Console.WriteLine($"{Time.time}s light {fade.light.intensity} parent removed {Time.time >= parent.destroyAt} other removed {Time.time >= timed.gameObject.destroyAt}");
}
