/*
 * Holds the fixed settings that the store, analytics, video and banner ad code reads: a key or id
 * for each plugin and platform, plus maps from shop items and game modes to store product ids and
 * leaderboard ids. ShopController sends the values of both product maps to IAP.requestProductData.
 * When a purchase or restore arrives, it searches both maps for the returned product id to find
 * which ShopItems value to apply. VideoAdsController reads the Vungle ids and the AdColony
 * version, Android app id and Android zone id. All fields are static readonly, so they can't be
 * reassigned at run time.
 */
using UnityEngine;
using System.Collections.Generic;

public class PluginsConfiguration
{

    ///------------------------------------------------------------------------------------
    /// Google IAP
    ///------------------------------------------------------------------------------------
    public static readonly string googleIAPKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

    /// <summary>
    /// Every value here is a key in both product maps, and ConsumeProduct has a switch case for
    /// each of the seven. A new value needs an entry in both maps, or it is never requested from
    /// the store and never resolved from a product id.
    /// </summary>
    public enum ShopItems
    {
        /// <summary>
        /// modeBaby is the first member, so it is the enum's default value (0).
        /// ConsumeProduct(string) casts to a nullable so that a product id with no match doesn't
        /// fall back to it.
        /// </summary>
        modeBaby, modeFun, modeKids, removeAds, protection, unlockLevel, modeAll
    };
    /// <summary>
    /// Store product ids for iOS, in reverse-domain form. requestProductData receives these values
    /// as an array in the dictionary's enumeration order. Ids should stay unique across both maps,
    /// because the lookup takes the first matching entry.
    /// </summary>
    public static readonly Dictionary<ShopItems, string> shopProductsIOS = new Dictionary<ShopItems, string>()
    {
        { ShopItems.modeBaby,"com.zaltario.boatplaneparking.shop.mode_baby" },
        { ShopItems.modeFun, "com.zaltario.boatplaneparking.shop.mode_fun" },
        { ShopItems.modeKids, "com.zaltario.boatplaneparking.shop.mode_kids" },
        { ShopItems.modeAll, "com.zaltario.boatplaneparking.shop.mode_all" },
        { ShopItems.removeAds, "com.zaltario.boatplaneparking.shop.removeads" },
        { ShopItems.protection, "com.zaltario.boatplaneparking.shop.protection" },
        { ShopItems.unlockLevel, "com.zaltario.boatplaneparking.shop.unlock_level" }
    };
    /// <summary>
    /// Short product ids for Google Play. In ConsumeProduct(string) these entries are searched
    /// before the iOS ones. For example, "removeads" matches here and resolves to
    /// ShopItems.removeAds.
    /// </summary>
    public static readonly Dictionary<ShopItems, string> shopProductsAndroid = new Dictionary<ShopItems, string>()
    {
        { ShopItems.modeBaby,"mode_baby" },
        { ShopItems.modeFun, "mode_fun" },
        { ShopItems.modeKids, "mode_kids" },
        { ShopItems.modeAll, "mode_all" },
        { ShopItems.removeAds, "removeads" },
        { ShopItems.protection, "protection" },
        { ShopItems.unlockLevel, "unlock_level" }
    };

    ///------------------------------------------------------------------------------------
    /// Flurry App Key
    ///------------------------------------------------------------------------------------
    public static readonly string flurryIOSKey = "YOUR_FLURRY_IOS_KEY";
    /// <summary>
    /// Flurry analytics keys, one for each platform.
    /// </summary>
    public static readonly string flurryAndroidKey = "YOUR_FLURRY_ANDROID_KEY";

    ///------------------------------------------------------------------------------------
    /// Vungle App Key
    ///------------------------------------------------------------------------------------
    public static readonly string vungleIOSId = "YOUR_VUNGLE_IOS_APP_ID";
    /// <summary>
    /// Vungle.init receives the Android id first and the iOS id second.
    /// </summary>
    public static readonly string vungleAndroidId = "YOUR_VUNGLE_ANDROID_APP_ID";

    ///------------------------------------------------------------------------------------
    /// NextPeer
    ///------------------------------------------------------------------------------------
    public static readonly string nextpeerIOSKey = "YOUR_NEXTPEER_IOS_KEY";
    /// <summary>
    /// NextPeer keys, one for each platform.
    /// </summary>
    public static readonly string nextpeerAndroidKey = "YOUR_NEXTPEER_ANDROID_KEY";

    ///------------------------------------------------------------------------------------
	/// AdMob
    ///------------------------------------------------------------------------------------
    public static readonly string adMobPublisherId = "YOUR_ADMOB_PUBLISHER_ID";
    /// <summary>
    /// AdMob banner unit ids, split by platform. The publisher id sits above them.
    /// </summary>
    public static readonly string adMobAndroidUnitId = "YOUR_ADMOB_ANDROID_BANNER_UNIT_ID";
    public static readonly string adMobIOSUnitId = "YOUR_ADMOB_IOS_BANNER_UNIT_ID";
    
    /// <summary>
    /// AdMob interstitial ids, kept separate from the banner unit ids.
    /// </summary>
    public static readonly string adMobAndroidInterstitialId = "YOUR_ADMOB_ANDROID_INTERSTITIAL_ID";
    public static readonly string adMobIOSInterstitialId = "YOUR_ADMOB_IOS_INTERSTITIAL_ID";

    ///------------------------------------------------------------------------------------
	/// AdColony
    ///------------------------------------------------------------------------------------
    public static readonly string adColonyAppVersion = "1.0";
    /// <summary>
    /// AdColony.Configure receives the version, this Android app id and the Android zone id.
    /// ShowVideoAd also checks and plays the Android zone id on every platform.
    /// </summary>
    public static readonly string adColonyAndroidAppId = "YOUR_ADCOLONY_ANDROID_APP_ID";
    public static readonly string adColonyAndroidZoneId = "YOUR_ADCOLONY_ANDROID_ZONE_ID";
    public static readonly string adColonyIOSAppId = "YOUR_ADCOLONY_IOS_APP_ID";
    public static readonly string adColonyIOSZoneId = "YOUR_ADCOLONY_IOS_ZONE_ID";

    ///------------------------------------------------------------------------------------
	/// TapJoy
    ///------------------------------------------------------------------------------------
    public static readonly string tapJoyAndroidId = "YOUR_TAPJOY_ANDROID_APP_ID";
    /// <summary>
    /// TapJoy app id and secret, both for Android.
    /// </summary>
    public static readonly string tapJoyAndroidSecret = "YOUR_TAPJOY_ANDROID_SECRET";

    ///------------------------------------------------------------------------------------
	/// Chartboost
    ///------------------------------------------------------------------------------------
    public static readonly string chartboostAndroidAppId = "YOUR_CHARTBOOST_ANDROID_APP_ID";
    /// <summary>
    /// Chartboost app id and signature, both for Android.
    /// </summary>
    public static readonly string chartboostAndroidAppSignature = "YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE";
    
    ///-----------------------------------------------------------------------------------
    /// Leaderboards
    ///-----------------------------------------------------------------------------------
    public static readonly Dictionary<GameManager.GameModes, string> googlePlayLeaderboards = new Dictionary<GameManager.GameModes, string>()
    {
        { GameManager.GameModes.normal, "normal" }, 
        { GameManager.GameModes.fun, "fun"}, 
        { GameManager.GameModes.kids, "kids" },
        { GameManager.GameModes.baby, "baby" }
    };

    /// <summary>
    /// Game Center leaderboard ids, with the same four game modes and the same strings as the
    /// Google Play map above.
    /// </summary>
    public static readonly Dictionary<GameManager.GameModes, string> gameCenterLeaderboards = new Dictionary<GameManager.GameModes, string>()
    {
        { GameManager.GameModes.normal, "normal" }, 
        { GameManager.GameModes.fun, "fun"}, 
        { GameManager.GameModes.kids, "kids" },
        { GameManager.GameModes.baby, "baby" }
    };
}
