// Stand-in for the Chartboost plug-in, an ad service that is not rebuilt: no network, the start is logged.
using UnityEngine;

public static class ChartboostAndroid
{
	public static void init(string appId, string appSignature, bool flag)
	{
		Debug.Log("Chartboost started: " + appId + " " + appSignature);
	}
}
