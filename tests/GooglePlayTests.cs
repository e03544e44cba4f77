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
		Assert.Contains("score 50 posted to kids", log.ToString());
		Assert.DoesNotContain("score 70", log.ToString());
		Assert.Equal(1, Count("leaderboards shown"));
	}

	[Fact]
	public void RankFromSelectedModeBoardAndEmptyBoardKeepsIt()
	{
		Scene.Build();
		GameManager.instance.selectedMode = GameManager.GameModes.fun;
		GooglePlayController.instance.PostScore(10);
		GooglePlayController.instance.PostScore(30);
		GooglePlayController.instance.GetLeaderboard();
		Assert.Equal("2", GUIController.instance.rankText.text);
		GameManager.instance.selectedMode = GameManager.GameModes.baby;
		GooglePlayController.instance.GetLeaderboard();
		Assert.Equal("2", GUIController.instance.rankText.text);
	}
}
