/*
 * Walks the game through one session in order: builds the scene as the loading level, moves to the
 * menu, then drives the ad, leaderboard, video and shop controllers through their instance
 * properties and logs what each step leaves in the GUI and in the saved prefs.
 */
using UnityEngine;

// The start: the engine loads the scene, then the player presses the buttons of the game's screens.
Debug.Log("== the loading level: the scene starts");
// This must run first, because instance finds a component only after Build has added it to the
// scene.
Scene.Build();
// Loading a level sends OnLevelWasLoaded to each live behaviour, so the controllers see the move
// from the loading level to the menu.
Application.LoadLevel("menu");

Debug.Log("== show the banner");
AdMobController.instance.ShowBanner();

Debug.Log("== post two scores");
GooglePlayController.instance.PostScore(120);
GooglePlayController.instance.PostScore(80);

Debug.Log("== get the rank");
GooglePlayController.instance.GetLeaderboard();
// The rank is read back from the text mesh that GUIController.UpdateRank writes.
Debug.Log("rank shown: " + GUIController.instance.rankText.text);

Debug.Log("== watch a video to unlock level 3");
// The panel is opened first so that the last log line shows whether the unlock closed it.
GUIController.instance.unlockLevelPanel.SetActive(true);
VideoAdsController.instance.levelToUnlock = 3;
VideoAdsController.instance.ShowVideoAd();
Debug.Log("level 3 unlocked: " + PlayerPrefsX.GetBool("level_3") + ", unlock panel open: " + GUIController.instance.unlockLevelPanel.activeSelf);

Debug.Log("== restore purchases");
ShopController.instance.RestorePurchases();
Debug.Log("ads removed: " + GameManager.instance.removeAds);
