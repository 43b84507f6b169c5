// A stand-in for the Unity engine: time, input, screen, application and the immediate-mode GUI.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed at 1000 by 600 unless the host sets it, while Unity reports the
		/// real display size.
		/// </summary>
		public static int width { get; internal set; } = 1000;
		public static int height { get; internal set; } = 600;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel(int index) { Host.pendingLevel = index; }
		public static void LoadLevel(string name) { LoadLevel(Host.levelNames.IndexOf(name)); }
		public static void Quit() { Host.log.Add("quit"); Host.quit = true; }
		public static void OpenURL(string url) { Host.log.Add("open " + url); }
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static void Box(Rect position, string text) { Host.Draw("box", text, position); }
		public static void Box(Rect position, Texture2D image) { Host.Draw("box", "[" + image?.name + "]", position); }
		public static bool Button(Rect position, string text) { return Host.Draw("button", text, position); }
		public static bool Button(Rect position, Texture2D image) { return Host.Draw("button", "[" + image?.name + "]", position); }
	}
}
