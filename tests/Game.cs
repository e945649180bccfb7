/*
 * Resets shared engine state, builds a scene through Scenes and feeds it the same commands a
 * player types.
 */
using UnityEngine;

/// <summary>Drives the scenes as the example builds them, with the player's own commands.</summary>
static class Game
{
	public static void Open(string scene)
	{
		// Preferences, time scale, tilt and quit are static, so each test clears them; printed is
		// cleared after Load so Printed sees only what follows.
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.acceleration = default;
		Engine.quit = false;
		Scenes.Register();
		Engine.Load(scene);
		Engine.printed.Clear();
	}

	public static void Play(params string[] lines)
	{
		foreach (var line in lines)
			Program.Do(line);
	}

	public static GameObject Get(string name) => Engine.objects.Find(g => g.name == name);
	public static Vector3 At(string name) => Get(name).transform.position;
	public static bool Shown(string name) => Get(name).GetComponent<Renderer>().enabled;
	public static bool Printed(string line) => Engine.printed.Contains(line);
}
