/*
 * Sets up the game's ads. Initialize registers an icon ad and a web-view ad with the shared
 * AdManager and hides both. It then prepares the full-screen ad through the plugin.
 * IMobileFullScreenAd shows that ad later with the same spot constants, so Initialize has to run
 * first.
 */
using UnityEngine;
using static com.dornetro.unityLibraries.LS;

public class AdSetting
{
	private const int ANDROID_MEDIA_ID = 0;
	private const int ANDROID_ICON_SPOT_ID = 0;
	private const int ANDROID_FULLSCREEN_SPOT_ID = 0;
	private const int IOS_MEDIA_ID = 0;
	private const int IOS_ICON_SPOT_ID = 0;
	private const int IOS_FULLSCREEN_SPOT_ID = 0;

	public static void Initialize ()
	{
		AdManager adScr = AdManager.GetInstance ();
		adScr.Init (21888);
		IMobileIconAd.ParamSet pbiIconAd = new IMobileIconAd.ParamSet ();
		pbiIconAd.key = "IMobileIconAd_top";
		pbiIconAd.android_mediaId = ANDROID_MEDIA_ID;
		pbiIconAd.android_spotId = ANDROID_ICON_SPOT_ID;
		pbiIconAd.iOS_mediaId = IOS_MEDIA_ID;
		pbiIconAd.iOS_spotId = IOS_ICON_SPOT_ID;
		pbiIconAd.width = 140;
		pbiIconAd.height = 140;
		pbiIconAd.iconNums = 1;
		pbiIconAd.size = 50;
		pbiIconAd.titleEnable = false;
		pbiIconAd.x = 490;
		pbiIconAd.y = -219;
		DornetroWebViewAd.ParamSet pwvIcon = new DornetroWebViewAd.ParamSet ();
		pwvIcon.key = "DornetroAd";
		pwvIcon.width = 120;
		pwvIcon.height = 120;
		pwvIcon.x = 487;
		pwvIcon.y = -209;
		pwvIcon.iconXCount = 1;
		pwvIcon.iconYCount = 1;
		// Both parameter sets are registered in one call. HideAll runs straight after, so neither
		// ad is visible until something shows it.
		adScr.Add (new IAdParamSet [] {	pbiIconAd, pwvIcon });
		adScr.HideAll ();
		// This is the same number given to adScr.Init.
		dornetroUnityPlugin2.initIMobileFullScreenAd (21888,
		                                             ANDROID_MEDIA_ID,
		                                             ANDROID_FULLSCREEN_SPOT_ID,
		                                             IOS_MEDIA_ID,
		                                             IOS_FULLSCREEN_SPOT_ID);
	}

	public static void IMobileFullScreenAd ()
	{
		// These are the same full-screen spot constants passed to initIMobileFullScreenAd, so this
		// shows the ad that Initialize prepared.
		dornetroUnityPlugin2.showIMobileFullScreenAd (ANDROID_FULLSCREEN_SPOT_ID, IOS_FULLSCREEN_SPOT_ID);
	}
}
