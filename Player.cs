// Example host: plays the Unity engine's part for the game's scripts, on the stand-in in stubs/.
// dotnet run -- LEVEL, then one command a line on standard input: click X Y S, wait S, show.
using System;
using System.Drawing;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs the game's scripts without the engine: Main turns each command into mouse state and frames,
/// Load rebuilds a level and calls each Start, and Frame calls each Update, then quits or loads any
/// level a script asked for, all through the engine's static state.
/// </summary>
static class Player
{
	static void Main(string[] args)
	{
		Load(args.Length > 0 ? args[0] : "menu");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(' ');
			// Every command sets the button afresh, so it is held only during the frames of a
			// click.
			Input.held = word[0] == "click";
			if (Input.held)
				Input.mousePosition = new PointF(float.Parse(word[1]), float.Parse(word[2]));
			if (word[0] == "show")
				foreach (GameObject o in GameObject.level)
					Show(o);
			else
				for (int n = Math.Max(Input.held ? 1 : 0, (int)Math.Round(float.Parse(word[^1]) / Time.deltaTime)); n > 0; n--)
					Frame();
		}
	}

	static void Frame()
	{
		foreach (GameObject o in GameObject.level)
			Call(o, "Update");
		if (Application.quit)
		{
			Console.WriteLine("Quit");
			Environment.Exit(0);
		}
		// Loading waits until the loop ends, since Load clears the list being walked; a quit asked
		// in the same frame wins.
		if (Application.asked != null)
			Load(Application.asked);
	}

	static void Load(string name)
	{
		Console.WriteLine("Level " + name);
		Application.asked = null;
		Application.loadedLevel = Array.IndexOf(Application.levels, name);
		GameObject.level.Clear();
		if (name == "menu")
		{
			Button("playbtn", 0).AddComponent<playButton>();
			Button("morebtn", 1);
			Button("btnquit", 2);
			new GameObject("Untagged").AddComponent<Tester>();
		}
		else
		{
			Button("backbtn", 0).AddComponent<back>();
			Button("morebtn", 1).AddComponent<more>();
			GameObject fireworks = Button("fireworks", 2);
			fireworks.AddComponent<Animation>();
			fireworks.AddComponent<touchscript>();
			foreach (string tag in new[] { "area light", "dl", "f2" })
				new GameObject(tag).AddComponent<Light>();
			foreach (string tag in new[] { "f1", "f3", "s1", "s2" })
				new GameObject(tag).AddComponent<ParticleEmitter>();
		}
		foreach (GameObject o in GameObject.level)
			Call(o, "Start");
	}

	static GameObject Button(string tag, int place)
	{
		GameObject o = new GameObject(tag);
		// Buttons sit in a row, 100 wide: place 2 covers x from 200 to under 300.
		o.AddComponent<Collider>().rect = new RectangleF(100 * place, 0, 100, 100);
		return o;
	}

	static void Call(GameObject o, string method)
	{
		MonoBehaviour script = o.GetComponent<MonoBehaviour>();
		// Calls only the object's first script, private methods included; an object without the
		// method is skipped.
		script?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	static void Show(GameObject o)
	{
		Light l = o.light;
		ParticleEmitter e = o.particleEmitter;
		Animation a = o.GetComponent<Animation>();
		Console.WriteLine(o.tag + (l == null ? "" : $" light {l.enabled} {l.intensity:0.##}") + (e == null ? "" : $" emit {e.emit}") + (a == null ? "" : $" playing {a.isPlaying}"));
	}
}
