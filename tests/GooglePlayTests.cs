/*
 * Checks the Google Play controller against the in-memory Play Games class: the sign-in prompt,
 * scores and leaderboards held back until sign-in, and the rank taken from the selected mode's
 * board.
 */
using System.Collections.Generic;
using Xunit;

public class GooglePlayTests : SceneTest
{
	[Fact]
	public void SignInPromptOnlyAtFirstStart()
	{
		Scene.Build();
		Assert.True(PlayGameServices.isSignedIn());
		Restart();
		Assert.False(PlayGameServices.isSignedIn());
	}

	[Fact]
	public void ScorePostedAndLeaderboardsOpenedOnlyWhenSignedIn()
	{
		Scene.Build();
		GameManager.instance.selectedMode = GameManager.GameModes.kids;
		GooglePlayController.instance.PostScore(50);
		GooglePlayController.instance.OpenLeaderBoards();
		Restart();
		GooglePlayController.instance.PostScore(70);
		GooglePlayController.instance.OpenLeaderBoards();
		// The log shows the board id straight after "posted to", so the kids mode's board id is
		// expected to begin with "kids".
		Assert.Contains("score 50 posted to kids", log.ToString());
		Assert.DoesNotContain("score 70", log.ToString());
		Assert.Equal(1, Count("leaderboards shown"));
	}

	[Fact]
	public void RankIsThePlayersOnTheSelectedModeBoardAndABoardWithoutThePlayerKeepsIt()
	{
		Scene.Build();
		GameManager.instance.selectedMode = GameManager.GameModes.fun;
		GooglePlayController.instance.PostScore(10);
		GooglePlayController.instance.GetLeaderboard();
		Assert.Equal("1", GUIController.instance.rankText.text);
		// No score was posted to the baby board, so its loaded list is empty and the rank text is
		// expected to keep "1".
		GameManager.instance.selectedMode = GameManager.GameModes.baby;
		GooglePlayController.instance.GetLeaderboard();
		Assert.Equal("1", GUIController.instance.rankText.text);
		// The event is fired by hand with the local player second, to check that the rank comes
		// from the local player's entry (2) and not from the first entry.
		GPGManager.loadScoresSucceededEvent(new List<GPGScore> {
			new GPGScore { playerId = "other", rank = 1 },
			new GPGScore { playerId = PlayGameServices.getLocalPlayerInfo().playerId, rank = 2 },
			new GPGScore { playerId = "another", rank = 3 } });
		Assert.Equal("2", GUIController.instance.rankText.text);
	}
}
