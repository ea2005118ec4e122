/*
 * Static fields shared across every scene: key object references, the registered characters and
 * walk spots, and flags other scripts read, where paused stops player and character updates,
 * started fades the music and ending fades the wind.
 */
using UnityEngine;
using System;

public static class game {
	[NonSerialized] public static GameObject player;
	[NonSerialized] public static GameObject cameraman;
	[NonSerialized] public static GameObject captain;
	[NonSerialized] public static GameObject chaplain;
	[NonSerialized] public static GameObject[] characters;
	[NonSerialized] public static GameObject[] spots;
	[NonSerialized] public static GameObject audiocontroller;
	[NonSerialized] public static GameObject resourcer;
	[NonSerialized] public static bool paused;
	[NonSerialized] public static bool started;
	[NonSerialized] public static bool ending;
	[NonSerialized] public static string language;
	[NonSerialized] public static bool postprocessing;
	[NonSerialized] public static bool allowaudio;
}
