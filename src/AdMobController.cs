using UnityEngine;

public class AdMobController : SingletonBehaviour<AdMobController>
{

	public bool testing = false;
	private bool bannerShown = false;
	private bool interstitialShown = false;

	private void Awake(){
		if(SingletonBehaviour<GameManager>.instance.removeAds) return;

		#if UNITY_ANDROID || UNITY_EDITOR
		{

			AdMob.receivedAdEvent += delegate() {
				
			};
			
			AdMob.failedToReceiveAdEvent += delegate(string error) {
				
			};

			AdMob.interstitialReceivedAdEvent += delegate() {
				if(!interstitialShown){

					if(Application.loadedLevelName == "menu" || Application.loadedLevelName == "loading"){
						ShowAd();
					}
				}
				
			};
			
			AdMob.interstitialFailedToReceiveAdEvent += delegate(string error) {
				
			};

			
			AdMob.init( PluginsConfiguration.adMobPublisherId, PluginsConfiguration.adMobPublisherId);
			AdMob.requestInterstital( PluginsConfiguration.adMobAndroidInterstitialId, PluginsConfiguration.adMobIOSInterstitialId);
			
		}
		#endif
	}

	public void ShowAd(){
		if(SingletonBehaviour<GameManager>.instance.removeAds) return;

        if (AdMob.isInterstitalReady() && !interstitialShown) {
            interstitialShown = true;
			AdMob.displayInterstital();
			AdMob.requestInterstital( PluginsConfiguration.adMobAndroidInterstitialId, PluginsConfiguration.adMobIOSInterstitialId);
        }
	}

	public void ShowBanner(){
		if(SingletonBehaviour<GameManager>.instance.removeAds) return;

		if(!bannerShown){
			bannerShown = true;
			AdMob.createBanner( PluginsConfiguration.adMobIOSUnitId , PluginsConfiguration.adMobAndroidUnitId, AdMobBanner.Banner  , AdMobLocation.BottomCenter    );
		}
	}

	public void HideBanner(){
		if(SingletonBehaviour<GameManager>.instance.removeAds) return;

		bannerShown = false;
		AdMob.destroyBanner();
	}

	private void OnLevelWasLoaded(){
		interstitialShown = false;
		HideBanner();
	}
	
}
