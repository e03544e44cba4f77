// Stand-in for the Google Play Games plug-in: sign-in and leaderboards are not rebuilt.
// One local player, who has an entry on each board posted to, in memory, no network; each call is logged.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GPGLeaderboardTimeScope { Today, Week, AllTime }

public class GPGScore
{
	public string playerId;
	public long rank;
}

public class GPGPlayerInfo
{
	public string playerId;
}

public static class GPGManager
{
	public static Action<List<GPGScore>> loadScoresSucceededEvent;
}

public static class PlayGameServices
{
	private static bool signedIn;
	private static readonly GPGPlayerInfo localPlayer = new GPGPlayerInfo { playerId = "local" };
	private static HashSet<string> boards = new HashSet<string>();

	// Signs in only a player who has signed in before.
	public static void attemptSilentAuthentication()
	{
		Debug.Log("Play Games silent sign-in, signed in: " + signedIn);
	}

	public static void authenticate()
	{
		signedIn = true;
		Debug.Log("Play Games sign-in prompt: signed in");
	}

	public static bool isSignedIn()
	{
		return signedIn;
	}

	public static GPGPlayerInfo getLocalPlayerInfo()
	{
		return localPlayer;
	}

	public static void submitScore(string leaderboardId, long score)
	{
		boards.Add(leaderboardId);
		Debug.Log("Play Games score " + score + " posted to " + leaderboardId);
	}

	public static void loadScoresForLeaderboard(string leaderboardId, GPGLeaderboardTimeScope timeScope, bool social, bool personalWindow)
	{
		List<GPGScore> scores = new List<GPGScore>();
		if (boards.Contains(leaderboardId)) scores.Add(new GPGScore { playerId = localPlayer.playerId, rank = 1 });
		Debug.Log("Play Games " + scores.Count + " scores loaded from " + leaderboardId);
		GPGManager.loadScoresSucceededEvent?.Invoke(scores);
	}

	public static void showLeaderboards()
	{
		Debug.Log("Play Games leaderboards shown");
	}
}
