// The example plays the Unity engine's part: it builds the scenes (Scenes.cs), starts with "menu" and
// runs frames from what the player types, one action a line (README lists them).
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	// Half the screen's width and height, in world units: what lies farther from the camera can't be tapped.
	const float halfScreen = 10;

	public static void Main()
	{
		Scenes.Register();
		Engine.Load("menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Do(line);
	}

	public static void Do(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var arg = words.Length > 1 ? words[1] : "";
		switch (words.Length > 0 ? words[0] : "")
		{
			case "tap":
				var target = GameObject.FindWithTag(arg);
				var camera = Camera.main;
				if (target == null || camera == null)
				{
					Console.WriteLine("nothing tagged " + arg + " to tap");
					return;
				}
				float x = target.transform.position.x - camera.transform.position.x, y = target.transform.position.y - camera.transform.position.y;
				if (Math.Abs(x) > halfScreen || Math.Abs(y) > halfScreen)
					Console.WriteLine(arg + " is off the screen");
				else
					Engine.Tap(new Vector3(x, y, 0));
				return;
			case "click" when words.Length > 2:
				var button = GameObject.Find(arg);
				if (button == null)
					Console.WriteLine("no active object " + arg);
				else
					button.SendMessage(words[2], null, SendMessageOptions.RequireReceiver);
				return;
			case "tilt":
				Input.acceleration = new Vector3(float.Parse(arg, CultureInfo.InvariantCulture), 0, 0);
				return;
			case "wait":
				Engine.Wait(float.Parse(arg, CultureInfo.InvariantCulture));
				return;
			case "show":
				var shown = Engine.objects.Find(g => g.name == arg);
				var renderer = shown?.GetComponent<Renderer>();
				Console.WriteLine(shown == null ? "no " + arg + " in the scene"
					: arg + " at " + shown.transform.position + (shown.activeSelf ? ", active" : ", inactive") + (renderer == null ? "" : renderer.enabled ? ", renderer on" : ", renderer off"));
				return;
			case "pref":
				var text = PlayerPrefs.GetString(arg);
				Console.WriteLine(arg + " = " + (text != "" ? text : PlayerPrefs.GetInt(arg).ToString()));
				return;
			default:
				Console.WriteLine("commands: tap TAG, click NAME METHOD, tilt X, wait S, show NAME, pref KEY");
				return;
		}
	}
}
