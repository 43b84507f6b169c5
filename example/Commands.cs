// Takes the commands of the start, one a line, and runs the frames they ask for (1/30 s each).
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class Commands
{
	public const float Step = 1f / 30;

	// Registers the levels, loads level 0 and runs its first frame.
	public static void Start()
	{
		Levels.Register();
		Host.Load(0);
		Host.Frame(Step);
	}

	static Touch Finger(float x, float y, TouchPhase phase, Vector2 delta = default(Vector2))
	{
		return new Touch { position = new Vector2(x, y), deltaPosition = delta, phase = phase };
	}

	static void Frame(params Touch[] touches)
	{
		Host.SetTouches(touches);
		Host.Frame(Step);
		Host.SetTouches();
	}

	public static void Wait(float seconds)
	{
		for (int i = (int)Math.Round(seconds / Step); i > 0 && !Host.Quitted; i--) Frame();
	}

	// Runs one command; false once the game is over or told to quit.
	public static bool Run(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float F(int i) { return float.Parse(w[i], CultureInfo.InvariantCulture); }
		switch (w.Length == 0 ? "" : w[0])
		{
			case "tap":
				Frame(Finger(F(1), F(2), TouchPhase.Began));
				Frame(Finger(F(1), F(2), TouchPhase.Ended));
				break;
			case "drag":
				Frame(Finger(F(1), F(2), TouchPhase.Began));
				Frame(Finger(F(3), F(4), TouchPhase.Moved, new Vector2(F(3) - F(1), F(4) - F(2))));
				for (int i = (int)Math.Round(F(5) / Step); i > 0; i--) Frame(Finger(F(3), F(4), TouchPhase.Stationary));
				Frame(Finger(F(3), F(4), TouchPhase.Ended));
				break;
			case "wait":
				Wait(F(1));
				break;
			case "goto":
				string name = line.Trim().Substring(5).Trim();
				GameObject target = GameObject.Find(name);
				if (target == null) { Console.WriteLine("no object named " + name); break; }
				Transform player = GameObject.FindWithTag("Player").transform;
				player.position = target.transform.position - new Vector3(0, 0, 1.5f);
				player.rotation = Quaternion.identity;
				break;
			case "quit":
				return false;
		}
		return !Host.Quitted;
	}

	// The log lines since the last call, then what the last frame shows.
	public static string Show()
	{
		StringBuilder s = new StringBuilder();
		foreach (string line in Host.TakeLog()) s.AppendLine("log: " + line);
		foreach (Host.Drawn d in Host.drawn)
		{
			s.Append(d.kind + " \"" + d.text + "\" skin " + d.skin);
			if (d.kind == "button") s.Append(" tap " + (d.rect.x + d.rect.width / 2) + " " + (Screen.height - d.rect.y - d.rect.height / 2));
			s.AppendLine();
		}
		foreach (GameObject o in Host.Objects)
		{
			GUITexture t = o.active ? o.guiTexture : null;
			if (t != null)
				s.AppendLine("texture " + o.name + " at " + (t.pixelInset.x + t.pixelInset.width / 2 + o.transform.position.x * Screen.width)
					+ " " + (t.pixelInset.y + t.pixelInset.height / 2 + o.transform.position.y * Screen.height));
		}
		return s.ToString();
	}
}
