/*
 * Runs app startup once. It initializes the plugin, sets the base screen size and the global app
 * identifiers, starts metaps, loads the game data classes, and starts analytics.
 */
using UnityEngine;

public class AppSetting
{
	public static void Initialize ()
	{
		if (isInitialized) {
			return;
		}

		dornetroUnityPlugin2.Initialize ();
		// The 1120x720 base size is set right after the plugin's own Initialize.
		dornetroUnityPlugin2.BASE_WIDTH = 1120f;
		dornetroUnityPlugin2.BASE_HEIGHT = 720f;
		com.dornetro.unityLibraries.LS.Globals.init ();
		com.dornetro.unityLibraries.LS.Globals.SetDornetroAppIDs ("APP_ID_PLACEHOLDER", "APP_ID_PLACEHOLDER_2");
		com.dornetro.unityLibraries.LS.Globals.dornetroAppCategory = "moe";
		com.dornetro.unityLibraries.LS.Globals.androidPackage = "com.MIVATRA.dragonClicker";
		com.dornetro.unityLibraries.LS.Globals.appAppleId = "APPLE_APP_ID_PLACEHOLDER";
		dornetroUnityPlugin2.initialize_metaps ("METAPS_USER_ID_PLACEHOLDER", "METAPS_APP_ID_PLACEHOLDER", "METAPS_KEY_PLACEHOLDER", false);
		UserData.Initialize ();
		GirlSetting.Initialize ();
		Counter.Initialize ();

		dornetroUnityPlugin2.startGoogleAnalyticsCombo ("UA-00000000-1", "UA-00000000-2");
		dornetroUnityPlugin2.sendGoogleAnalyticsEvent ("forProgrammer", "start", "mainScript");

		// The flag is set only after every step has finished. If a step throws, the next call runs
		// the whole sequence again.
		isInitialized = true;
	}

	private static bool isInitialized = false;

	public static void launchOfferWall_metaps ()
	{
		// The user key is the global UUID, then "_", then the app id, which depends on Globals
		// having been set up by Initialize.
		dornetroUnityPlugin2.launchOfferWall_metaps (com.dornetro.unityLibraries.LS.Globals.UUID + "_" + com.dornetro.unityLibraries.LS.Globals.dornetroAppId, "scenarioId");
	}
}
