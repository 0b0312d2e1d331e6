// Stand-in for the game engine's API, written from what the scripts in src/ call: the frame loop,
// coroutines, time, input, levels and the log. It is not the engine; the host's side is marked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// Host side: runs the frames and keeps the log of effects that have nothing to read back.
	public static class Engine
	{
		internal class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal float at;
			internal int after;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<MonoBehaviour> woken = new HashSet<MonoBehaviour>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static int frame;
		internal static bool quit;

		public static readonly List<string> Log = new List<string>();

		public static void Frame(float seconds, params string[] pressed)
		{
			if (quit)
				return;
			frame++;
			Input.pressed = pressed;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var script in Components<MonoBehaviour>().Where(s => !woken.Contains(s)).ToList())
			{
				woken.Add(script);
				Send(script, "Awake");
				Send(script, "Main");
			}
			foreach (var script in Components<MonoBehaviour>().Where(s => s.enabled && woken.Contains(s) && !started.Contains(s)).ToList())
			{
				started.Add(script);
				Send(script, "Start");
			}
			foreach (var script in Running())
				Send(script, "Update");
			// A destroyed owner's coroutines stop.
			foreach (var routine in routines.Where(r => r.after < frame && Time.time >= r.at).ToList())
			{
				routines.Remove(routine);
				if (routine.owner != null)
					Resume(routine);
			}
			foreach (var script in Running())
				Send(script, "OnGUI");
			Input.pressed = new string[0];
		}

		public static void Clear()
		{
			objects.Clear();
			woken.Clear();
			started.Clear();
			routines.Clear();
			Log.Clear();
			frame = 0;
			quit = false;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Application.loadedLevelName = null;
		}

		static List<MonoBehaviour> Running() => Components<MonoBehaviour>().Where(s => s.enabled && started.Contains(s)).ToList();

		internal static IEnumerable<T> Components<T>() => objects.SelectMany(o => o.components).OfType<T>();

		// Messages are found by name; as in the engine, a handler whose parameter is a plain object
		// is not called. An exception is logged and the frame goes on.
		internal static void Send(MonoBehaviour target, string message, object value = null)
		{
			if (target == null)
				return;
			MethodInfo method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= 1
				&& m.GetParameters().All(p => p.ParameterType != typeof(object)));
			try
			{
				method?.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Write("Exception in " + target.GetType().Name + "." + message + ": " + e.InnerException.Message);
			}
		}

		// Runs a coroutine to its next yield; a WaitForSeconds holds it until scaled time has passed.
		internal static void Resume(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Write("Exception in " + routine.owner.GetType().Name + " coroutine: " + e.Message);
				return;
			}
			routine.after = frame;
			routine.at = Time.time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
			routines.Add(routine);
		}

		internal static void Write(string line)
		{
			Log.Add(line);
			Console.WriteLine(line);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	// Host side: the frame's pressed names are true for that frame only.
	public static class Input
	{
		internal static string[] pressed = new string[0];

		public static bool GetButtonUp(string buttonName) => pressed.Contains(buttonName);

		public static bool GetKeyDown(string name) => pressed.Contains(name);

		// Digit and letter keys are numbered by their character, so Alpha4 is key "4".
		public static bool GetKeyDown(KeyCode key) => GetKeyDown(((char)key).ToString());
	}

	public enum KeyCode
	{
		Alpha4 = '4',
	}

	// There are no scene files: a level load is recorded and logged.
	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.Write("Load level " + name);
		}

		public static void Quit()
		{
			Engine.quit = true;
			Engine.Write("Quit");
		}
	}

	public static class Handheld
	{
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) => Engine.Write("Movie " + path + ", " + bgColor + ", " + controlMode);
	}

	public enum FullScreenMovieControlMode
	{
		CancelOnInput,
	}

	public static class Cursor
	{
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) => Engine.Write("Cursor " + (texture == null ? "system" : texture.name) + " at " + hotspot + ", " + cursorMode);
	}

	public enum CursorMode
	{
		Auto,
	}

	public static class GUI
	{
		public static void Box(Rect position, string text) => Engine.Write("Box " + text);
	}
}
