// Stand-in for the host's part of the Unity player: it loads a scene and runs its frames, and
// turns the commands read from standard input (click, press, release, wait, show, back, pause,
// quit) into taps, time, the back key and pauses. Tests call the same methods in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Player
	{
		public const float FrameTime = 1f / 60f;

		/// <summary>Exceptions thrown by scripts; as in Unity, they are printed and the frame goes on.</summary>
		public static List<Exception> errors = new List<Exception>();

		public static bool quit { get { return Application.quitting; } }

		public static int Main(string[] args)
		{
			string scene = args.Length > 0 ? args[0] : "TopScene";
			if (!Start(scene)) {
				return 1;
			}
			string line;
			while (!quit && (line = Console.In.ReadLine()) != null) {
				Command(line);
			}
			return 0;
		}

		/// <summary>Drops every object and starts scene, then runs one frame; false when the scene has no start class.</summary>
		public static bool Start(string scene)
		{
			Application.quitting = false;
			if (!Load(scene)) {
				return false;
			}
			Frame();
			return true;
		}

		public static void Command(string line)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, 2);
			string arg = words.Length > 1 ? words[1].Trim() : string.Empty;
			switch (words[0]) {
			case "click": Click(arg); break;
			case "press": Press(arg); break;
			case "release": Release(arg); break;
			case "wait": Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture)); break;
			case "show": Console.Write(Show(arg)); break;
			case "back": Back(); break;
			case "pause": Pause(); break;
			case "quit": Application.quitting = true; break;
			case "": break;
			default: Console.WriteLine("unknown command: " + words[0]); break;
			}
		}

		private static bool Load(string scene)
		{
			Type start = typeof(Player).Assembly.GetType(scene + ".MainScript");
			if (start == null) {
				Console.WriteLine("scene " + scene + " has no start class " + scene + ".MainScript in this build");
				return false;
			}
			GameObject.roots.Clear();
			Application.pendingLevel = null;
			Application.loadedLevelName = scene;
			new GameObject(scene).AddComponent(start);
			return true;
		}

		/// <summary>One frame: Start for new scripts, then Update and LateUpdate for every script
		/// of an active object; a level asked for during the frame loads at its end.</summary>
		public static void Frame()
		{
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			List<MonoBehaviour> behaviours = Behaviours();
			foreach (MonoBehaviour b in behaviours) {
				if (!b.started) {
					b.started = true;
					Send(b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours) {
				if (b.gameObject.activeInHierarchy) {
					Send(b, "Update");
				}
			}
			foreach (MonoBehaviour b in behaviours) {
				if (b.gameObject.activeInHierarchy) {
					Send(b, "LateUpdate");
				}
			}
			Input.keyDown = null;
			if (Application.pendingLevel != null) {
				Load(Application.pendingLevel);
			}
		}

		/// <summary>The scripts of every active object in the hierarchy.</summary>
		private static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject root in GameObject.roots.ToArray()) {
				Collect(root.transform, behaviours);
			}
			return behaviours;
		}

		private static void Collect(Transform t, List<MonoBehaviour> into)
		{
			if (!t.gameObject.activeSelf) {
				return;
			}
			into.AddRange(t.gameObject.Components<MonoBehaviour>());
			foreach (Transform child in t.children.ToArray()) {
				Collect(child, into);
			}
		}

		private static void Send(MonoBehaviour b, string message, params object[] args)
		{
			try {
				b.Call(message, args);
			} catch (TargetInvocationException e) {
				errors.Add(e.InnerException);
				Console.WriteLine(e.InnerException);
			}
		}

		/// <summary>The object at PATH, from a root object, without making it; null when there is none.</summary>
		public static GameObject Find(string path)
		{
			return GameObject.Lookup(path);
		}

		private static GameObject Tappable(string path)
		{
			GameObject target = GameObject.Lookup(path);
			if (target == null || !target.activeInHierarchy) {
				Console.WriteLine("cannot tap " + path + (target == null ? ": no such object" : ": not shown"));
				return null;
			}
			Vector3 p = target.transform.position;
			Input.mousePosition = new Vector3(p.x + Screen.width / 2f, p.y + Screen.height / 2f, 0);
			return target;
		}

		private static void Message(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour b in target.Components<MonoBehaviour>()) {
				Send(b, message, args);
			}
		}

		/// <summary>A tap: NGUI's press, release and click messages to the object, then one frame.</summary>
		public static bool Click(string path)
		{
			return Touch(path, true, true);
		}

		public static bool Press(string path)
		{
			return Touch(path, true, false);
		}

		public static bool Release(string path)
		{
			return Touch(path, false, true);
		}

		private static bool Touch(string path, bool press, bool release)
		{
			GameObject target = Tappable(path);
			if (target != null) {
				if (press) {
					Message(target, "OnPress", true);
				}
				if (release) {
					Message(target, "OnPress", false);
				}
				if (press && release) {
					Message(target, "OnClick");
				}
			}
			Frame();
			return target != null;
		}

		public static void Wait(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0 && !quit; i--) {
				Frame();
			}
		}

		/// <summary>The Android back key for one frame.</summary>
		public static void Back()
		{
			Input.keyDown = KeyCode.Escape;
			Frame();
		}

		public static void Pause()
		{
			foreach (MonoBehaviour b in Behaviours()) {
				Send(b, "OnApplicationPause", true);
			}
		}

		/// <summary>The object and its active children, each with its label text or sprite name.</summary>
		public static string Show(string path)
		{
			GameObject target = GameObject.Lookup(path);
			if (target == null) {
				return "no such object " + path + "\n";
			}
			StringBuilder sb = new StringBuilder();
			Describe(target, 0, sb);
			return sb.ToString();
		}

		private static void Describe(GameObject o, int depth, StringBuilder sb)
		{
			sb.Append(new string(' ', depth * 2)).Append(o.name);
			if (!o.activeInHierarchy) {
				sb.Append(" (hidden)");
			}
			foreach (Component c in o.components) {
				string value = c is UILabel ? ((UILabel)c).text
					: c is UISprite ? ((UISprite)c).spriteName
					: c is UITexture ? (((UITexture)c).mainTexture == null ? null : ((UITexture)c).mainTexture.name)
					: c is SsSprite ? (((SsSprite)c).Animation == null ? null : ((SsSprite)c).Animation.name)
					: null;
				if (!string.IsNullOrEmpty(value)) {
					sb.Append(" [").Append(c.GetType().Name).Append("] ").Append(value.Replace("\n", "\\n"));
				}
			}
			sb.Append('\n');
			foreach (Transform child in o.transform.children) {
				if (child.gameObject.activeSelf) {
					Describe(child.gameObject, depth + 1, sb);
				}
			}
		}
	}
}
