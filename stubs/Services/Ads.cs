// Stand-in for the ads of the maker's LS library: it remembers which ad keys show, and prints.
using System.Collections.Generic;

namespace com.dornetro.unityLibraries
{
	public static partial class LS
	{
		public interface IAdParamSet
		{
			string key { get; set; }
		}

		public class AdManager
		{
			private static AdManager instance;
			private readonly Dictionary<string, IAdParamSet> ads = new Dictionary<string, IAdParamSet>();
			private readonly List<string> showing = new List<string>();

			public static AdManager GetInstance()
			{
				if (instance == null) {
					instance = new AdManager();
				}
				return instance;
			}

			public bool IsShowing(string key)
			{
				return showing.Contains(key);
			}

			public void Init(int publisherId)
			{
				UnityEngine.Debug.Log("AdManager.Init " + publisherId);
			}

			public void Add(IAdParamSet[] paramSets)
			{
				List<string> keys = new List<string>();
				foreach (IAdParamSet paramSet in paramSets) {
					ads[paramSet.key] = paramSet;
					keys.Add(paramSet.key);
				}
				UnityEngine.Debug.Log("AdManager.Add " + string.Join(" ", keys));
			}

			public void HideAll()
			{
				showing.Clear();
				UnityEngine.Debug.Log("AdManager.HideAll");
			}

			public void ShowSelect(params string[] keys)
			{
				showing.Clear();
				foreach (string key in keys) {
					if (ads.ContainsKey(key) && !showing.Contains(key)) {
						showing.Add(key);
					}
				}
				UnityEngine.Debug.Log("AdManager.ShowSelect " + string.Join(" ", keys) + ": showing " + string.Join(" ", showing));
			}
		}

		public static class IMobileIconAd
		{
			public class ParamSet : IAdParamSet
			{
				public string key { get; set; }
				public int android_mediaId;
				public int android_spotId;
				public int iOS_mediaId;
				public int iOS_spotId;
				public int width;
				public int height;
				public int iconNums;
				public int size;
				public bool titleEnable;
				public int x;
				public int y;
			}
		}

		public static class DornetroWebViewAd
		{
			public class ParamSet : IAdParamSet
			{
				public string key { get; set; }
				public int width;
				public int height;
				public int x;
				public int y;
				public int iconXCount;
				public int iconYCount;
			}
		}

		public static class AppStartTimeRectangleAd
		{
			public static bool waitingFirstLoop;

			public static void OnFirstLoop()
			{
				if (waitingFirstLoop) {
					waitingFirstLoop = false;
					UnityEngine.Debug.Log("AppStartTimeRectangleAd shows");
				}
			}
		}

		public static class FiveStarReview
		{
			public static bool waitingFirstLoop;

			public static void OnFirstLoop()
			{
				if (waitingFirstLoop) {
					waitingFirstLoop = false;
					UnityEngine.Debug.Log("FiveStarReview shows the review prompt");
				}
			}
		}

		public static class AppFinishTimeConfirmAd
		{
			public static void Run()
			{
				UnityEngine.Debug.Log("AppFinishTimeConfirmAd shows, the user confirms quitting");
				UnityEngine.Application.Quit();
			}
		}
	}
}
