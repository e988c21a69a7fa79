// Stand-in for the Unity engine's services (Application, Time, Screen, Camera, Input, Resources,
// PlayerPrefs, Random, Debug, textures, audio, colliders and the script attributes). The player
// in Player.cs drives them.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute
	{
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		internal static string pendingLevel;
		internal static bool quitting;

		public static string loadedLevelName { get; internal set; }

		/// <summary>Drops every object at the end of the frame and starts scene levelName.</summary>
		public static void LoadLevel(string levelName)
		{
			pendingLevel = levelName;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		public static void Quit()
		{
			Debug.Log("Quit");
			quitting = true;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1120 × 720 in this stub, unlike Unity, where these give the current window or
		/// device size in pixels.
		/// </summary>
		public static int width { get { return 1120; } }
		public static int height { get { return 720; } }
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static KeyCode? keyDown;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}
	}

	public static class Random
	{
		private static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>Remembers what it was told to play.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class BoxCollider : Component
	{
		/// <summary>
		/// Defaults to z 0 here, unlike Unity, where a new BoxCollider is a unit cube (1, 1, 1).
		/// </summary>
		public Vector3 size = new Vector3(1, 1, 0);
	}

	/// <summary>An orthographic camera: orthographicSize is half the visible height in world units.</summary>
	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 1f;

		/// <summary>
		/// Finds the object named "Camera" in this stub; Unity returns the first enabled camera
		/// tagged MainCamera.
		/// </summary>
		public static Camera main { get { return GameObject.Find("Camera").GetComponent<Camera>(); } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Ignores the camera's rotation and rect, which Unity's WorldToScreenPoint takes into
			// account.
			Vector3 eye = transform.position;
			float scale = Screen.height / (2f * orthographicSize);
			return new Vector3((position.x - eye.x) * scale + Screen.width / 2f,
			                   (position.y - eye.y) * scale + Screen.height / 2f,
			                   position.z - eye.z);
		}
	}

	/// <summary>Blank placeholders: a sprite prefab for SpriteStudio paths, an AudioClip for
	/// sounds, else a Texture2D, each named after its path.</summary>
	public static class Resources
	{
		public static Object Load(string path)
		{
			// Never null in this stub; Unity's Resources.Load gives null when no asset is at the
			// path.
			if (path.StartsWith("SpriteStudioPrefabs/")) {
				GameObject prefab = new GameObject(path, false);
				prefab.GetComponent<SsSprite>().Animation = new SsAnimation { name = path };
				return prefab;
			}
			if (path.StartsWith("Common/Sound/")) {
				return new AudioClip { name = path };
			}
			return new Texture2D { name = path };
		}
	}

	/// <summary>Keeps its values in a file, written on each change. The environment variable
	/// PLAYERPREFS_FILE names the file; by default PlayerPrefs.txt in the working directory.</summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values;

		private static string FilePath {
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt"; }
		}

		private static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath)) {
						foreach (string line in File.ReadAllLines(FilePath)) {
							int tab = line.IndexOf('\t');
							values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
						}
					}
				}
				return values;
			}
		}

		public static string GetString(string key, string defaultValue = "")
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			string old;
			if (Values.TryGetValue(key, out old) && old == value) {
				return;
			}
			Values[key] = value;
			Save();
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			if (Values.Remove(key)) {
				Save();
			}
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in Values) {
				lines.Add(Escape(pair.Key) + "\t" + Escape(pair.Value));
			}
			File.WriteAllLines(FilePath, lines);
		}

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < s.Length; i++) {
				if (s[i] == '\\' && i + 1 < s.Length) {
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				} else {
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}
	}
}
