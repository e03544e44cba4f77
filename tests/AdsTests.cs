/*
 * Checks the ad controllers against the plug-in classes, which log each call. Each test builds a
 * fresh scene, acts through the controllers' instances, then counts or searches the lines those
 * classes wrote. Restart stands for a later start of the game that keeps only PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class AdsTests : SceneTest
{
	/// <summary>
	/// For "loading", the showing at start uses up that level's one interstitial, so both ShowAd
	/// calls add none; for "game", the first call adds one and the second none, so the total is 1
	/// either way.
	/// </summary>
	[Theory]
	[InlineData("loading", 1)]
	[InlineData("game", 0)]
	public void InterstitialShownOnLoadingLevelAndOnceALevel(string level, int shownAtStart)
	{
		Scene.Build(level);
		Assert.Equal(shownAtStart, Count("AdMob interstitial shown"));
		AdMobController.instance.ShowAd();
		AdMobController.instance.ShowAd();
		Assert.Equal(1, Count("AdMob interstitial shown"));
		// A new level allows one more interstitial, so the total becomes 2 in both cases.
		Application.LoadLevel("game");
		AdMobController.instance.ShowAd();
		Assert.Equal(2, Count("AdMob interstitial shown"));
	}

	/// <summary>
	/// Two ShowBanner calls are expected to create just one banner, and both HideBanner and a level
	/// load are expected to remove it.
	/// </summary>
	[Fact]
	public void OneBannerAtBottomCentreHiddenByHideAndLevelLoad()
	{
		Scene.Build();
		AdMobController.instance.ShowBanner();
		AdMobController.instance.ShowBanner();
		Assert.Equal(1, Count("(Banner) at BottomCenter"));
		AdMobController.instance.HideBanner();
		AdMobController.instance.ShowBanner();
		Application.LoadLevel("menu");
		// The stub's destroyBanner logs only when a banner exists, so a count of 2 proves that a
		// banner was present at each removal.
		Assert.Equal(2, Count("AdMob banner removed"));
	}

	/// <summary>
	/// Consuming removeads is expected to take the shown banner down at once; after Restart, which
	/// keeps the saved flag, no AdMob call may log anything.
	/// </summary>
	[Fact]
	public void RemovingAdsTakesDownBannerAndHoldsAtNextStart()
	{
		Scene.Build();
		AdMobController.instance.ShowBanner();
		ShopController.instance.ConsumeProduct("removeads");
		Assert.Equal(1, Count("AdMob banner removed"));
		// The log is cleared so the final check sees only the second start.
		log.GetStringBuilder().Clear();
		Restart();
		AdMobController.instance.ShowAd();
		AdMobController.instance.ShowBanner();
		AdMobController.instance.HideBanner();
		Assert.DoesNotContain("AdMob", log.ToString());
	}

	/// <summary>
	/// Chartboost is expected to start on both starts, although removeAds was saved before the
	/// second, giving two matching lines.
	/// </summary>
	[Fact]
	public void ChartboostStartsEvenWithAdsRemoved()
	{
		Scene.Build();
		GameManager.instance.removeAds = true;
		Restart();
		Assert.Equal(2, Count("Chartboost started: " + PluginsConfiguration.chartboostAndroidAppId + " " + PluginsConfiguration.chartboostAndroidAppSignature));
	}

	/// <summary>
	/// Order of fallback: Vungle first, AdColony when Vungle has no advert, and the no-video panel
	/// when neither has one; adForContinue is expected to be cleared when no video plays.
	/// </summary>
	[Fact]
	public void VideoFromVungleElseAdColonyElseNotice()
	{
		bool musicPaused = false;
		// The handler runs when the Vungle advert ends and records whether audio was paused at
		// that moment.
		Vungle.onAdEndedEvent += () => musicPaused = AudioListener.pause;
		Scene.Build();
		VideoAdsController video = VideoAdsController.instance;
		video.ShowVideoAd();
		Assert.True(musicPaused);
		Assert.Equal(1, Count("Vungle advert played"));
		Vungle.noAdverts = true;
		video.ShowVideoAd();
		Assert.Equal(1, Count("AdColony video played in " + PluginsConfiguration.adColonyAndroidZoneId));
		AdColony.noVideos = true;
		video.adForContinue = true;
		video.ShowVideoAd();
		Assert.True(GUIController.instance.noVideoPanel.activeSelf);
		Assert.False(video.adForContinue);
	}

	/// <summary>
	/// A finished video with adForContinue closes the continue panel and unpauses audio. A skipped
	/// AdColony video unlocks nothing, while a finished one unlocks level 5 and closes the unlock
	/// panel.
	/// </summary>
	[Fact]
	public void WatchedVideoGivesContinueElseLevel()
	{
		Scene.Build();
		VideoAdsController video = VideoAdsController.instance;
		GUIController gui = GUIController.instance;
		gui.continuePanel.SetActive(true);
		video.adForContinue = true;
		video.levelToUnlock = 5;
		video.ShowVideoAd();
		Assert.False(gui.continuePanel.activeSelf);
		Assert.False(AudioListener.pause);
		Vungle.noAdverts = true;
		// Vungle is made unavailable so that AdColony's skip flag decides the outcome.
		AdColony.videoSkipped = true;
		video.ShowVideoAd();
		Assert.False(PlayerPrefsX.GetBool("level_5"));
		AdColony.videoSkipped = false;
		gui.unlockLevelPanel.SetActive(true);
		video.ShowVideoAd();
		Assert.True(PlayerPrefsX.GetBool("level_5"));
		Assert.False(gui.unlockLevelPanel.activeSelf);
	}
}
