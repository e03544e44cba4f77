// Stand-in for the Google Play Games plug-in: sign-in and leaderboards are not rebuilt.
// One local player, scores kept in memory, no network; each call is logged.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum GPGLeaderboardTimeScope { Today, Week, AllTime }

public class GPGScore
{
	public long rank;
}

public static class GPGManager
{
	public static Action<List<GPGScore>> loadScoresSucceededEvent;
}

public static class PlayGameServices
{
	private static bool signedIn;
	private static Dictionary<string, List<long>> boards = new Dictionary<string, List<long>>();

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

	public static void submitScore(string leaderboardId, long score)
	{
		if (!boards.ContainsKey(leaderboardId)) boards[leaderboardId] = new List<long>();
		boards[leaderboardId].Add(score);
		Debug.Log("Play Games score " + score + " posted to " + leaderboardId);
	}

	public static void loadScoresForLeaderboard(string leaderboardId, GPGLeaderboardTimeScope timeScope, bool social, bool personalWindow)
	{
		List<long> board;
		boards.TryGetValue(leaderboardId, out board);
		List<GPGScore> scores = (board ?? new List<long>()).OrderByDescending(score => score)
			.Select((score, index) => new GPGScore { rank = index + 1 }).ToList();
		Debug.Log("Play Games " + scores.Count + " scores loaded from " + leaderboardId);
		GPGManager.loadScoresSucceededEvent?.Invoke(scores);
	}

	public static void showLeaderboards()
	{
		Debug.Log("Play Games leaderboards shown");
	}
}
