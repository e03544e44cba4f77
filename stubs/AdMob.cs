// Stand-in for the AdMob plug-in, an ad service that is not rebuilt: no network, each call is logged.
// AdMob is the cross-platform front; in this Android build it hands on to AdMobAndroid, which holds the one banner.
using System;
using UnityEngine;

public enum AdMobBanner { Banner }

public enum AdMobLocation { BottomCenter }

public static class AdMob
{
	public static event Action receivedAdEvent;
	public static event Action<string> failedToReceiveAdEvent;
	public static event Action interstitialReceivedAdEvent;
	public static event Action<string> interstitialFailedToReceiveAdEvent;

	private static bool interstitialReady;

	public static void init(string androidPublisherId, string iosPublisherId)
	{
		Debug.Log("AdMob started: " + androidPublisherId);
	}

	public static void requestInterstital(string androidUnitId, string iosUnitId)
	{
		Debug.Log("AdMob interstitial requested: " + androidUnitId);
		interstitialReady = true;
		interstitialReceivedAdEvent?.Invoke();
	}

	public static bool isInterstitalReady()
	{
		return interstitialReady;
	}

	public static void displayInterstital()
	{
		if (!interstitialReady) return;
		interstitialReady = false;
		Debug.Log("AdMob interstitial shown");
	}

	public static void createBanner(string iosUnitId, string androidUnitId, AdMobBanner type, AdMobLocation location)
	{
		AdMobAndroid.createBanner(androidUnitId, type, location);
		receivedAdEvent?.Invoke();
	}

	public static void destroyBanner()
	{
		AdMobAndroid.destroyBanner();
	}
}

public static class AdMobAndroid
{
	private static string banner;

	public static void createBanner(string unitId, AdMobBanner type, AdMobLocation location)
	{
		banner = unitId;
		Debug.Log("AdMob banner " + unitId + " (" + type + ") at " + location);
	}

	public static void destroyBanner()
	{
		if (banner == null) return;
		Debug.Log("AdMob banner removed: " + banner);
		banner = null;
	}
}
