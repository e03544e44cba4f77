/*
 * Checks how ShopController applies store products: the PlayerPrefsX flags and GUI panels each
 * consumed product changes, what start and restore apply from IAP.androidPurchasedItems, and that
 * the in-memory levelToUnlock is used only once.
 */
using Xunit;

public class ShopTests : SceneTest
{
	/// <summary>
	/// The state defaults to Purchased, the only state that restoreCompletedTransactions passes on.
	/// </summary>
	private static GooglePurchase Purchase(string productId, GooglePurchase.GooglePurchaseState state = GooglePurchase.GooglePurchaseState.Purchased)
	{
		return new GooglePurchase { productId = productId, purchaseState = state };
	}

	[Fact]
	public void StartAppliesOnlyPurchasedItems()
	{
		// Only this Purchased entry is expected to unlock at start; the refunded entry leaves
		// mode_fun off.
		IAP.androidPurchasedItems.Add(Purchase("mode_kids"));
		IAP.androidPurchasedItems.Add(Purchase("mode_fun", GooglePurchase.GooglePurchaseState.Refunded));
		Scene.Build();
		Assert.Contains("Store started with key " + PluginsConfiguration.googleIAPKey, log.ToString());
		// The controller is expected to request seven product ids for each platform.
		Assert.Contains("7 iOS, 7 Android", log.ToString());
		Assert.True(PlayerPrefsX.GetBool("mode_kids"));
		Assert.False(PlayerPrefsX.GetBool("mode_fun"));
	}

	/// <summary>
	/// Restore with nothing bought leaves removeAds off; once a purchased removeads record exists,
	/// restore sets it.
	/// </summary>
	[Fact]
	public void RestoreAppliesEachRestoredProduct()
	{
		Scene.Build();
		ShopController.instance.RestorePurchases();
		Assert.False(GameManager.instance.removeAds);
		IAP.androidPurchasedItems.Add(Purchase("removeads"));
		ShopController.instance.RestorePurchases();
		Assert.True(GameManager.instance.removeAds);
	}

	/// <summary>
	/// Both the iOS and the Android id of an item are expected to map to it, and an unknown id
	/// changes nothing; buying a mode is also expected to set removeAds.
	/// </summary>
	[Fact]
	public void AndroidAndIOSIdsMapToTheirItemAndUnknownDoesNothing()
	{
		Scene.Build();
		ShopController.instance.ConsumeProduct("unknown");
		Assert.False(GameManager.instance.removeAds);
		ShopController.instance.ConsumeProduct(PluginsConfiguration.shopProductsIOS[PluginsConfiguration.ShopItems.modeBaby]);
		ShopController.instance.ConsumeProduct(PluginsConfiguration.shopProductsAndroid[PluginsConfiguration.ShopItems.modeFun]);
		Assert.True(PlayerPrefsX.GetBool("mode_baby"));
		Assert.True(PlayerPrefsX.GetBool("mode_fun"));
		Assert.True(GameManager.instance.removeAds);
	}

	[Fact]
	public void AllModesUnlockEveryModeAndLevel()
	{
		Scene.Build();
		// The ShopItems value is passed directly, and it is expected to set removeAds, all three
		// mode keys and allLevels.
		ShopController.instance.ConsumeProduct(PluginsConfiguration.ShopItems.modeAll);
		Assert.All(new[] { "removeAds", "mode_baby", "mode_kids", "mode_fun", "allLevels" }, key => Assert.True(PlayerPrefsX.GetBool(key)));
	}

	/// <summary>
	/// Protection always sets crashProtectionBought. In a game it opens the continue panel and
	/// closes the protections panel; outside a game, continue stays hidden and the protections
	/// panel stays open.
	/// </summary>
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ProtectionShowsContinueOnlyInAGame(bool inGame)
	{
		Scene.Build();
		GameManager.instance.inGame = inGame;
		GUIController.instance.buyProtectionsPanel.SetActive(true);
		ShopController.instance.ConsumeProduct(PluginsConfiguration.ShopItems.protection);
		Assert.True(GameManager.instance.crashProtectionBought);
		Assert.Equal(inGame, GUIController.instance.continuePanel.activeSelf);
		Assert.Equal(!inGame, GUIController.instance.buyProtectionsPanel.activeSelf);
	}

	/// <summary>
	/// After one unlock, levelToUnlock is expected to be -1, so a second unlockLevel purchase sets
	/// no level and leaves the reopened panel open.
	/// </summary>
	[Fact]
	public void UnlockLevelUnlocksTheChosenLevelOnce()
	{
		Scene.Build();
		ShopController shop = ShopController.instance;
		shop.levelToUnlock = 4;
		GUIController.instance.unlockLevelPanel.SetActive(true);
		shop.ConsumeProduct(PluginsConfiguration.ShopItems.unlockLevel);
		Assert.True(PlayerPrefsX.GetBool("level_4"));
		Assert.False(GUIController.instance.unlockLevelPanel.activeSelf);
		Assert.Equal(-1, shop.levelToUnlock);
		GUIController.instance.unlockLevelPanel.SetActive(true);
		shop.ConsumeProduct(PluginsConfiguration.ShopItems.unlockLevel);
		Assert.True(GUIController.instance.unlockLevelPanel.activeSelf);
	}
}
