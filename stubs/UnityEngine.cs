// Stand-in for the Unity engine (4.x API): only what the game's scripts and the example host (Player.cs) call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public Animation animation => gameObject.GetComponent<Animation>();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { public RectangleF rect; } // the part of the screen that it covers
	public class ParticleEmitter : Component { public bool emit; }
	public struct Ray { public PointF origin; }
	public struct RaycastHit { public Collider collider; }

	public class Light : Component
	{
		float level;
		public bool enabled = true;
		public float intensity { get => level; set => level = Math.Clamp(value, 0f, 8f); }
	}

	public class Animation : Component
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class GameObject
	{
		public static List<GameObject> level = new(); // the loaded level's objects
		public string tag;
		List<Component> components = new();

		/// <summary>
		/// Unity's constructor sets the name and leaves the tag Untagged; this stub sets the tag.
		/// </summary>
		public GameObject(string tag)
		{
			this.tag = tag;
			level.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Light light => GetComponent<Light>();
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
		public static GameObject FindWithTag(string tag) => level.Find(o => o.tag == tag);
	}

	public class Camera
	{
		public static Camera main = new();
		public Ray ScreenPointToRay(PointF point) => new Ray { origin = point };
	}

	public static class Physics
	{
		/// <summary>
		/// Unity reports the nearest 3D hit; this stub reports the first collider, in level order,
		/// whose rectangle holds the ray's origin.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit.collider = GameObject.level.Select(o => o.GetComponent<Collider>()).FirstOrDefault(c => c != null && c.rect.Contains(ray.origin));
			return hit.collider != null;
		}
	}

	public static class Input
	{
		public static bool held; // the left button, as the host sets it
		public static PointF mousePosition;
		public static bool GetMouseButton(int button) => button == 0 && held;
	}

	/// <summary>
	/// Fixed here; in Unity it changes per frame.
	/// </summary>
	public static class Time { public const float deltaTime = 1f / 60; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class Application
	{
		public static string[] levels = { "menu", "main" }; // the build's levels, by index
		public static int loadedLevel;
		public static string asked; // the level to load after this frame
		public static bool quit;
		public static void LoadLevel(string name) => asked = name;
		public static void LoadLevel(int index) => asked = levels[index];
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
		public static void Quit() => quit = true;
	}
}
