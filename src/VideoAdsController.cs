/*
 * Plays a rewarded video, trying Vungle first and AdColony second, and grants the reward when
 * playback ends. If adForContinue is set, the reward resumes the current game; otherwise it
 * unlocks levelToUnlock. showingAd stops a second ad from starting while one plays. Music is
 * turned off before playback and back on in both end handlers. Callers set adForContinue or
 * levelToUnlock before calling ShowVideoAd.
 */
using UnityEngine;


public class VideoAdsController : SingletonBehaviour<VideoAdsController>
{
    public bool adForContinue = false;

    [HideInInspector]
    public int levelToUnlock = -1;

    private bool showingAd = false;

    #region Unity Methods

    private void Awake()
    {
        // The end handler is attached before Vungle.init is called.
        Vungle.onAdEndedEvent += OnVungleAdWatched;
        Vungle.init(PluginsConfiguration.vungleAndroidId,
            PluginsConfiguration.vungleIOSId);
        AdColony.OnAdAvailabilityChange = delegate(bool available, string zoneId)
        {
        };
        AdColony.OnVideoFinished += OnAdColonyAdWatched;
        // Configured with the Android app and zone ids only.
        AdColony.Configure(
            PluginsConfiguration.adColonyAppVersion,
            PluginsConfiguration.adColonyAndroidAppId,
            PluginsConfiguration.adColonyAndroidZoneId
           );
    }


    #endregion

    #region Custom Methods

    public void ShowVideoAd()
    {

		// If Vungle has an ad but one is already playing, control falls to the AdColony check,
		// which also fails on showingAd and reports no video.
		if (Vungle.isAdvertAvailable() && !showingAd) {
			GameManager.instance.MusicOff();
			showingAd = true;
			Vungle.displayAdvert(false);
		} else {
			string zone = PluginsConfiguration.adColonyAndroidZoneId;
			if (AdColony.IsVideoAvailable(zone) && !showingAd) {
				GameManager.instance.MusicOff();	
				showingAd = true;
				AdColony.ShowVideoAd(zone);
			} else {
				// No video available
				GUIController.instance.VideoNotAvailable (adForContinue);
				adForContinue = false;
			}
		}

    }

    /// <summary>
    /// A finished Vungle ad always counts as watched and grants the reward.
    /// </summary>
    private void OnVungleAdWatched()
    {
        GameManager.instance.MusicOn();
        showingAd = false;
        if (adForContinue)
        {
            adForContinue = false;
            GameManager.instance.ResumeFromContinue();
        }
        else
        {
            UnlockLevel();
        }
    }

    private void OnAdColonyAdWatched(bool watched)
    {
        GameManager.instance.MusicOn();
        showingAd = false;
        // A skipped or unfinished AdColony video restores music and unblocks ads but grants
        // nothing.
        if (watched)
        {
            if (adForContinue)
            {
                adForContinue = false;
                GameManager.instance.ResumeFromContinue();
            }
            else
            {
                UnlockLevel();
            }
        }
    }

    /// <summary>
    /// Same guard and -1 reset as the purchase path in ShopController.
    /// </summary>
    private void UnlockLevel()
    {
        if (levelToUnlock != -1)
        {
            GameManager.instance.UnlockLevel(levelToUnlock);
            levelToUnlock = -1;
            GUIController.instance.CloseUnlockLevel();
        }
    }
    #endregion
}
