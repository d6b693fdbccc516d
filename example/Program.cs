/*
 * Gives a score counter marker groups of ten, ten and nine, sets each argument as its score and
 * prints active markers per group, hundreds first, and whether its audio source plays.
 */
using System;
using System.Linq;
using UnityEngine;

GameObject counter = new GameObject();
AudioSource audio = counter.AddComponent<AudioSource>();
ScoreCounterScript script = counter.AddComponent<ScoreCounterScript>();
script.singles = Markers(10);
script.tens = Markers(10);
script.hundreds = Markers(9);

foreach (string arg in args)
{
    // float.Parse throws on a non-numeric argument.
    script.SetScore(float.Parse(arg));
    Console.WriteLine($"{arg}: {Active(script.hundreds)} {Active(script.tens)} {Active(script.singles)}{(audio.isPlaying ? " sound" : "")}");
    // As a clip that has ended.
    audio.isPlaying = false;
}

static GameObject[] Markers(int count)
{
    return Enumerable.Range(0, count).Select(i => new GameObject()).ToArray();
}

static int Active(GameObject[] markers)
{
    return markers.Count(marker => marker.activeSelf);
}
