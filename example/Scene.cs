/*
 * Builds a fresh scene: a GameManager, a GUI with four hidden panels and a rank text, and one
 * Plugins object holding the five plugin controllers. Each component gets Awake as it is added, so
 * Awake code can only find components added before it. Start is sent last, once every component
 * exists.
 */
using UnityEngine;

// The engine's part: the game's scene, built as the game's is, with its panels hidden until shown.
public static class Scene
{
	public static void Build(string level = "loading")
	{
		// Loading the level first sets the level name before any component here awakes; its
		// OnLevelWasLoaded reaches only behaviours that are already alive.
		Application.LoadLevel(level);
		// GameManager comes before the plugins, so a plugin's Awake can find it through instance.
		new GameObject("GameManager").AddComponent<GameManager>();
		GUIController gui = new GameObject("GUI").AddComponent<GUIController>();
		gui.continuePanel = Panel("Continue");
		gui.buyProtectionsPanel = Panel("BuyProtections");
		gui.unlockLevelPanel = Panel("UnlockLevel");
		gui.noVideoPanel = Panel("NoVideo");
		gui.rankText = new GameObject("Rank").AddComponent<TextMesh>();

		GameObject plugins = new GameObject("Plugins");
		plugins.AddComponent<AdMobController>();
		plugins.AddComponent<ChartBoostController>();
		plugins.AddComponent<GooglePlayController>();
		plugins.AddComponent<ShopController>();
		plugins.AddComponent<VideoAdsController>();
		// Start goes only to the components on the Plugins object, after all five exist;
		// GameManager and the GUI get no Start call.
		plugins.SendMessage("Start");
	}

	private static GameObject Panel(string name)
	{
		GameObject panel = new GameObject(name);
		panel.SetActive(false);
		return panel;
	}
}
