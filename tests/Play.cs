// Helpers that play the game through the example's levels and commands.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static readonly List<string> Log = new List<string>();

	// Level_1 as the start menu leaves it: Traductor kept, the language chosen, time running.
	public static void Level1(bool espanol = true)
	{
		Levels.Register();
		Log.Clear();
		Host.Load(0);
		Translate traductor = GameObject.Find("Traductor").GetComponent<Translate>();
		traductor.Espanish = espanol;
		traductor.English = !espanol;
		Host.Load(1);
		Run("wait 0.1");
	}

	public static void Run(params string[] lines)
	{
		foreach (string line in lines)
		{
			Commands.Run(line);
			Log.AddRange(Host.TakeLog());
		}
	}

	public static void Wait(float seconds) { Run("wait " + seconds); }

	// Stands before the object and taps the screen's centre.
	public static void TapAt(string name) { Run("goto " + name, "tap 500 300"); }

	// Stands before the trigger and walks into it.
	public static void Walk(string trigger) { Run("goto " + trigger, "drag 200 100 200 250 0.5"); }

	// Runs frames until the condition holds, for at most the given seconds.
	public static bool Until(Func<bool> condition, float seconds)
	{
		for (float t = 0; t < seconds; t += Commands.Step)
		{
			if (condition()) return true;
			Wait(Commands.Step);
		}
		return condition();
	}

	public static IEnumerable<string> Shown { get { return Host.drawn.Select(d => d.text); } }

	public static void Press(string text)
	{
		Host.Drawn b = Host.drawn.Last(d => d.kind == "button" && d.text == text);
		Run("tap " + (b.rect.x + b.rect.width / 2) + " " + (Screen.height - b.rect.y - b.rect.height / 2));
	}

	public static int Count(string logLine) { return Log.Count(l => l == logLine); }

	public static T Get<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

	public static GUI_Menu_UI Menu { get { return Get<GUI_Menu_UI>("GUI_Menu"); } }
}
