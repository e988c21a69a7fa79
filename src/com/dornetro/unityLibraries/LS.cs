/*
 * Runs a scene's screens, called sceneries: each screen's script sits in Control.scripts and its
 * layout in Control.layouts, both under the screen's name. GameStart initializes every script,
 * shows Control.gameFirstSencery and starts fading the black cover away. Loop, called each frame,
 * runs the current screen, the back-key action, the tweens and the fade. On its first call after
 * start or a refresh, it also runs the first-loop hooks. The layout given to Set_LS_Layout serves
 * the cover, the sound channels and click events, so it must be set before they are used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.dornetro.unityLibraries
{
	/// <summary>
	/// The screen framework every scene runs on: each scene registers its screens ("sceneries")
	/// and sub-layouts with Control, GameStart opens the first one, and Loop drives the current
	/// screen once per frame.
	/// </summary>
	public static partial class LS
	{
		public static bool debugMode = false;

		/// <summary>
		/// Holds the "BlackOut" cover and the "Sound/&lt;channel&gt;" AudioSources, and is the
		/// target of click messages; null until Set_LS_Layout.
		/// </summary>
		private static GameObject lsLayout;
		private static UIAtlas lsAtlas;
		private static bool firstLoopDone = false;

		public static void Set_LS_Layout(GameObject layout)
		{
			lsLayout = layout;
		}

		public static void Set_LS_AtlasFromHierarchy(UIAtlas atlas)
		{
			lsAtlas = atlas;
		}

		/// <summary>
		/// Clears what belonged to the previous scene. The LS layout, the atlas, Globals, the ads
		/// and SceneControl.targetSceneryName are kept.
		/// </summary>
		public static void RefreshAllLSStatics()
		{
			Control.layouts.Clear();
			Control.scripts.Clear();
			Control.subLayouts.Clear();
			Control.currentScenery = null;
			Control.backKeyEvent = null;
			ClickEvent.Clear();
			Easing.Clear();
			// So the first Loop in the next scene runs the OnFirstLoop hooks again.
			firstLoopDone = false;
		}

		public static void GameStart()
		{
			// Loops over a copy of the scripts so an Initialize that adds or removes a script does
			// not break the enumeration.
			foreach (ISceneryBase script in new List<ISceneryBase>(Control.scripts.Values)) {
				script.Initialize();
			}
			Control.changeScenery(Control.gameFirstSencery);
			// Set after changeScenery, so a black-out made inside an OnChangeScenery, which clears
			// fading, still fades away on the next Loop.
			Effect.fading = true;
		}

		public static void Loop()
		{
			if (Control.currentScenery != null) {
				Control.scripts[Control.currentScenery].Loop();
			}
			// On Android the back button reports as Escape; nothing happens while no back action
			// is set.
			if (UnityEngine.Input.GetKeyDown(KeyCode.Escape) && Control.backKeyEvent != null) {
				Control.backKeyEvent();
			}
			Easing.Update();
			Effect.Update();
			if (!firstLoopDone) {
				firstLoopDone = true;
				AppStartTimeRectangleAd.OnFirstLoop();
				FiveStarReview.OnFirstLoop();
			}
		}

		public interface ISceneryBase
		{
			void Initialize();
			void OnChangeScenery();
			void Loop();
		}

		/// <summary>A screen's script, working under its layout.</summary>
		public class SceneryBase
		{
			private GameObject layout;

			public SceneryBase(string layoutName)
			{
				layout = GameObject.Find(layoutName);
			}

			public Transform transform {
				get { return layout.transform; }
			}

			/// <summary>The object at that path under the layout, hidden ones too.</summary>
			public GameObject Find(string path)
			{
				// Transform.Find also finds inactive objects; a path that matches nothing makes
				// .gameObject throw a NullReferenceException.
				return layout.transform.Find(path).gameObject;
			}

			public void Show(params string[] paths)
			{
				foreach (string path in paths) {
					Find(path).SetActive(true);
				}
			}

			public void Hide(params string[] paths)
			{
				foreach (string path in paths) {
					Find(path).SetActive(false);
				}
			}
		}

		public static class Control
		{
			public static Dictionary<string, GameObject> layouts = new Dictionary<string, GameObject>();
			public static Dictionary<string, ISceneryBase> scripts = new Dictionary<string, ISceneryBase>();
			public static Dictionary<string, GameObject> subLayouts = new Dictionary<string, GameObject>();
			public static string gameFirstSencery = string.Empty;

			internal static string currentScenery;
			internal static Action backKeyEvent;

			/// <summary>Shows this screen's layout alone and runs its OnChangeScenery, also when it is already shown.</summary>
			public static void changeScenery(string sceneryName)
			{
				foreach (KeyValuePair<string, GameObject> pair in layouts) {
					// Each registered layout is switched, only the named one on; a name with no
					// layout hides all of them.
					pair.Value.SetActive(pair.Key == sceneryName);
				}
				currentScenery = sceneryName;
				scripts[sceneryName].OnChangeScenery();
			}

			public static void SetChildrenActive(GameObject parent, bool active)
			{
				parent.transform.madeChildrenActive = active;
				foreach (Transform child in parent.transform) {
					child.gameObject.SetActive(active);
				}
			}

			public static void SetBackKeyEvent(Action action)
			{
				backKeyEvent = action;
			}
		}

		public static class SceneControl
		{
			public static string targetSceneryName = string.Empty;

			public static void ChangeSceneWithBlackOut(string sceneName, string sceneryName)
			{
				Effect.InstantBlackOut();
				targetSceneryName = sceneryName;
				Application.LoadLevel(sceneName);
			}
		}

		public static class Effect
		{
			private const float fadeTime = 0.5f;
			internal static bool fading = false;

			private static UISprite Cover {
				get { return lsLayout.transform.Find("BlackOut").GetComponent<UISprite>(); }
			}

			/// <summary>Covers the screen in black at once; GameStart lets Loop fade it away.</summary>
			public static void InstantBlackOut()
			{
				UISprite cover = Cover;
				cover.atlas = lsAtlas;
				cover.color = Color.black;
				cover.gameObject.SetActive(true);
				fading = false;
			}

			internal static void Update()
			{
				if (!fading) {
					return;
				}
				UISprite cover = Cover;
				// The cover loses deltaTime / 0.5 of alpha each frame, so from 1 it is gone after
				// 0.5 s. At 60 frames a second that is about 0.033 a frame. It is then hidden and
				// fading stops.
				cover.alpha -= Time.deltaTime / fadeTime;
				if (cover.alpha <= 0) {
					cover.gameObject.SetActive(false);
					fading = false;
				}
			}
		}

		public static class Input
		{
			/// <summary>The touch position in layout units, from the centre of the screen.</summary>
			public static Vector3 GetMousePosition()
			{
				Vector3 screen = UnityEngine.Input.mousePosition;
				// Only the height sets the scale, so both axes scale alike. With BASE_HEIGHT 960
				// on a 1280×720 screen the scale is 4/3, so a touch at (640, 360) gives (0, 0) and
				// one at (1280, 720) gives about (853, 480).
				float scale = dornetroUnityPlugin2.BASE_HEIGHT / Screen.height;
				return new Vector3((screen.x - Screen.width / 2f) * scale, (screen.y - Screen.height / 2f) * scale, 0);
			}
		}

		public static class Sound
		{
			private const int autoChannelFirst = 10;
			private const int autoChannelCount = 8;
			private static int nextAutoChannel = 0;

			public static void PlayBGM(string path, bool loop, float volume)
			{
				Play("BGM", path, loop, volume);
			}

			public static void PlaySE(string path, int channel, float volume)
			{
				Play("SE" + channel, path, false, volume);
			}

			public static void PlaySEAutoChannel(string path, float volume)
			{
				PlaySE(path, autoChannelFirst + nextAutoChannel, volume);
				// Auto sounds cycle through channels SE10 to SE17, so the ninth call replays on
				// SE10 and cuts off what it played.
				nextAutoChannel = (nextAutoChannel + 1) % autoChannelCount;
			}

			private static void Play(string channel, string path, bool loop, float volume)
			{
				AudioSource source = lsLayout.transform.Find("Sound/" + channel).GetComponent<AudioSource>();
				source.clip = Resources.Load(path) as AudioClip;
				source.loop = loop;
				source.volume = volume;
				source.Play();
			}
		}

		/// <summary>Tagged tweens that Loop advances; starting a tag again replaces its tween.</summary>
		public static class Easing
		{
			public enum Type
			{
				QuinticJump,
			}

			private class Tween
			{
				public Func<float, float, float, float, float> curve;
				public float startTime;
				public float duration;
				public float from;
				public float to;
				public Action<float> onUpdate;
				public Action onFinish;
			}

			private static Dictionary<string, Tween> tweens = new Dictionary<string, Tween>();

			internal static void Clear()
			{
				tweens.Clear();
			}

			private static Func<float, float, float, float, float> Curve(Type type)
			{
				switch (type) {
				default:
					return net.talvira.cs.game.IndependentModules.Easing.QuinticJump;
				}
			}

			public static void EasyStart(string tag, Type type, float duration, float from, float to, Action<float> onUpdate, Action onFinish)
			{
				// Replacing a running tween restarts timing from now, and the replaced tween's
				// onFinish is never called.
				tweens[tag] = new Tween {
					curve = Curve(type), startTime = Time.time, duration = duration,
					from = from, to = to, onUpdate = onUpdate, onFinish = onFinish
				};
			}

			public static void Stop(string tag)
			{
				tweens.Remove(tag);
			}

			internal static void Update()
			{
				// Works on a copy so callbacks can start or stop tweens; the check skips a tween
				// that an earlier callback in this pass removed or replaced.
				foreach (KeyValuePair<string, Tween> pair in new List<KeyValuePair<string, Tween>>(tweens)) {
					Tween tween = pair.Value;
					Tween current;
					if (!tweens.TryGetValue(pair.Key, out current) || current != tween) {
						continue;
					}
					float elapsed = Time.time - tween.startTime;
					if (elapsed < tween.duration) {
						// The curve gets time, start, change and duration: going from 0 to 100
						// over 1 s, at 0.5 s it is called with (0.5, 0, 100, 1).
						tween.onUpdate(tween.curve(elapsed, tween.from, tween.to - tween.from, tween.duration));
						continue;
					}
					// Removed before the callbacks so an onFinish that starts a tween under the
					// same tag keeps it. The last onUpdate gets the curve's value at the full
					// duration.
					tweens.Remove(pair.Key);
					tween.onUpdate(tween.curve(tween.duration, tween.from, tween.to - tween.from, tween.duration));
					tween.onFinish();
				}
			}
		}
	}
}
