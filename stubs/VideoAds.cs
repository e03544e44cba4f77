// Stand-ins for the Vungle and AdColony plug-ins, video ad services that are not rebuilt:
// no network; a video plays at once, to its end, and each call is logged.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Vungle
{
	public static event Action onAdEndedEvent;

	// Set only by a test's own call: the service has no advert to give.
	public static bool noAdverts;

	private static string appId;

	public static void init(string androidAppId, string iosAppId)
	{
		appId = androidAppId;
		Debug.Log("Vungle started: " + androidAppId);
	}

	public static bool isAdvertAvailable()
	{
		return appId != null && !noAdverts;
	}

	public static void displayAdvert(bool flag)
	{
		Debug.Log("Vungle advert played");
		onAdEndedEvent?.Invoke();
	}
}

public static class AdColony
{
	public static Action<bool, string> OnAdAvailabilityChange;
	public static Action<bool> OnVideoFinished;

	// Set only by a test's own call: no video to give, or the player closes it before its end.
	public static bool noVideos, videoSkipped;

	private static List<string> zones = new List<string>();

	public static void Configure(string appVersion, string appId, params string[] zoneIds)
	{
		zones.AddRange(zoneIds);
		Debug.Log("AdColony started: " + appId + " " + string.Join(" ", zoneIds));
	}

	public static bool IsVideoAvailable(string zoneId)
	{
		return zones.Contains(zoneId) && !noVideos;
	}

	public static void ShowVideoAd(string zoneId)
	{
		Debug.Log("AdColony video played in " + zoneId);
		OnVideoFinished?.Invoke(!videoSkipped);
	}
}
