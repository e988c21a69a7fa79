// Stand-in for the maker's native plug-in bridge: analytics, share intent, offer wall, full-screen ad and the camera fit.
using System;
using UnityEngine;

public static class dornetroUnityPlugin2
{
	public static float BASE_WIDTH;
	public static float BASE_HEIGHT;

	public static void Initialize()
	{
		Debug.Log("dornetroUnityPlugin2.Initialize");
	}

	public static void setStageSizeFitBaseSize(GameObject camera)
	{
		float height = Math.Max(BASE_HEIGHT, BASE_WIDTH * Screen.height / Screen.width);
		camera.GetComponent<Camera>().orthographicSize = height / 2f;
		Debug.Log("setStageSizeFitBaseSize " + camera.name + " orthographicSize " + height / 2f);
	}

	public static void initialize_metaps(string userId, string appId, string key, bool testMode)
	{
		Debug.Log("initialize_metaps " + appId);
	}

	public static void launchOfferWall_metaps(string endUserId, string scenarioId)
	{
		Debug.Log("launchOfferWall_metaps " + endUserId + " " + scenarioId);
	}

	public static void startGoogleAnalyticsCombo(string trackingId, string trackingId2)
	{
		Debug.Log("startGoogleAnalyticsCombo " + trackingId + " " + trackingId2);
	}

	public static void sendGoogleAnalyticsEvent(string category, string action, string label)
	{
		Debug.Log("sendGoogleAnalyticsEvent " + category + " " + action + " " + label);
	}

	public static void initIMobileFullScreenAd(int publisherId, int androidMediaId, int androidSpotId, int iosMediaId, int iosSpotId)
	{
		Debug.Log("initIMobileFullScreenAd " + publisherId);
	}

	public static void showIMobileFullScreenAd(int androidSpotId, int iosSpotId)
	{
		Debug.Log("showIMobileFullScreenAd " + androidSpotId);
	}

	public static void sendPlaneTextIntent(string text)
	{
		Debug.Log("sendPlaneTextIntent " + text);
	}
}
