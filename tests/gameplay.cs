/*
 * Each test gets a fresh scene from play.start and, judging by the starting values it checks,
 * fresh global state. Where reaching a case through the buttons would take long, a test sets
 * global fields directly, then presses buttons, runs frames and checks global values, which
 * objects are active and the text shown. Frame counts assume 60 frames a second: six farmers over
 * 90 frames earn 9.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using Xunit;

/// <summary>
/// One test for each thing the game does, through the scene as the start builds it and the buttons
/// as a player presses them.
/// </summary>
public class gameplay
{
	[Fact]
	public void tapEarnsPlaysAndFliesAParticle()
	{
		scene s = play.start();
		AudioSource sound = s.objects["MoneyButton"].GetComponent<AudioSource>();
		Transform particles = s.objects["ParticleHolder"].transform;
		// The tap's coordinates become the particle's x position, so a tap at 100 puts the
		// particle at x 100.
		s.press("MoneyButton", 100f, 50f);
		Assert.Equal(1, global.bank);
		Assert.Equal(1, sound.clipsPlayed);
		Assert.Equal(1, particles.childCount);
		Assert.Equal(100f, particles.GetChild(0).localPosition.x);

		// With ascDoubleTaps at 10 the second tap earns 2, taking the bank from 1 to 3, and while
		// muted it plays no clip.
		global.ascDoubleTaps = 10;
		global.isSoundMute = true;
		s.press("MoneyButton");
		Assert.Equal(3, global.bank);
		Assert.Equal(1, sound.clipsPlayed);

		// Both particles were created before any frame ran, so both are still falling after 219
		// frames and both are gone on the 220th.
		s.frames(219);
		Assert.Equal(2, particles.childCount);
		Assert.True(particles.GetChild(0).localPosition.y <= 50 - 219 * 8);
		s.frame();
		Assert.Equal(0, particles.childCount);
	}

	[Fact]
	public void buildingIsBoughtOnlyWhenTheBankCoversIt()
	{
		scene s = play.start();
		s.pressAll("MenuBTN");
		// The first auto tapper costs 15, so 14 buys nothing. At 15 the bank drops to 0, the price
		// rises by 1.15 and per second becomes 0.1.
		global.bank = 14;
		s.pressAll("AutoTapperBuyBTN");
		Assert.Equal(0, global.amtAutoTap);
		global.bank = 15;
		s.pressAll("AutoTapperBuyBTN");
		Assert.Equal(1, global.amtAutoTap);
		Assert.Equal(0, global.bank, 9);
		Assert.Equal(15 * 1.15, global.costAutoTap, 9);
		Assert.Equal(0.1, global.perSecAmount, 9);
	}

	[Fact]
	public void buyMultiplierPricesAndBuysTheBatch()
	{
		scene s = play.start();
		s.pressAll("MenuBTN", "10mult");
		Assert.Equal(10, global.buyMult);
		// With multiplier 10 the price is the geometric sum of ten rising prices: 15 * (1.15^10 -
		// 1) / 0.15, about 304.6. That fits within a bank of 1000.
		Assert.Equal(15 * (Math.Pow(1.15, 10) - 1) / 0.15, global.costAutoTap, 9);
		Assert.Equal(Color.black, s.objects["1mult"].GetComponent<Text>().color);
		Assert.NotEqual(Color.black, s.objects["10mult"].GetComponent<Text>().color);
		global.bank = 1000;
		s.pressAll("AutoTapperBuyBTN", "100mult");
		Assert.Equal(10, global.amtAutoTap);
		Assert.Equal(100, global.buyMult);
		// Back at multiplier 1 the price is for the eleventh tapper alone: 15 * 1.15^10, about
		// 60.7.
		s.pressAll("1mult");
		Assert.Equal(15 * Math.Pow(1.15, 10), global.costAutoTap, 9);
	}

	[Fact]
	public void coinUpgradeDoublesItsBuildingUpToTheCap()
	{
		scene s = play.start();
		global.amtFarmer = 1;
		global.bank = 1e18;
		// One farmer earns 1 per second, and each upgrade level doubles it. Ten presses reach only
		// level 8, so per second is 2^8 = 256, and the bank loses exactly the eight prices.
		s.pressAll("MenuBTN", "UpgradesTabBTN", "FarmerUpgradeBTN");
		Assert.Equal(1, global.ulFarmer);
		Assert.Equal(2, global.perSecAmount, 9);
		Assert.Equal(1e18 - upgradeHelper.farmer1, global.bank);
		for (int i = 0; i < 9; i++)
			s.pressAll("FarmerUpgradeBTN");
		Assert.Equal(8, global.ulFarmer);
		Assert.Equal(256, global.perSecAmount, 9);
		double paid = 1e18;
		foreach (double price in new[] { upgradeHelper.farmer1, upgradeHelper.farmer2, upgradeHelper.farmer3, upgradeHelper.farmer4, upgradeHelper.farmer5, upgradeHelper.farmer6, upgradeHelper.farmer7, upgradeHelper.farmer8 })
			paid -= price;
		Assert.Equal(paid, global.bank);
	}

	[Fact]
	public void ascensionUpgradeIsPaidFromAscensionPoints()
	{
		scene s = play.start();
		global.ascPoints = 10;
		global.bank = 1e9;
		// The two upgrades that go through cost 7 of the 10 points together, the third press does
		// nothing, and the money bank is untouched.
		s.pressAll("MenuBTN", "AscensionTabBTN", "BGRateUpgradeBTN", "BGRateUpgradeBTN", "BGRateUpgradeBTN");
		Assert.Equal(2, global.ascBGrate);
		Assert.Equal(3, global.ascPoints);
		Assert.Equal(1e9, global.bank);
	}

	[Fact]
	public void achievementIsClaimedAtTheRequiredCount()
	{
		scene s = play.start();
		// With no farmers the claim fails, and nine farmers are enough for level 1. The second
		// press leaves it at 1, and the claim adds 10%, so 9 per second becomes 9.9.
		s.pressAll("MenuBTN", "AchievementsTabBTN", "FarmerAchievementBTN");
		Assert.Equal(0, global.achFarmer);
		global.amtFarmer = 9;
		s.pressAll("FarmerAchievementBTN", "FarmerAchievementBTN");
		Assert.Equal(1, global.achFarmer);
		Assert.Equal(9 * 1.1, global.perSecAmount, 9);
	}

	[Fact]
	public void ascendOpensConfirmsResetsAndFades()
	{
		scene s = play.start();
		// With nothing earned the overlay stays closed. After allTimeBank is set, one frame must
		// run before ascLevelToBeAdded is 2.
		s.pressAll("MenuBTN", "AscensionTabBTN", "AscendBTN");
		Assert.False(s.active("AscendOverlay"));
		global.allTimeBank = 8.5e12;
		global.amtFarmer = 5;
		global.ulClick = 2;
		s.frame();
		Assert.Equal(2, global.ascLevelToBeAdded);
		s.pressAll("AscendBTN", "AscendDenyBTN");
		Assert.False(s.active("AscendOverlay"));
		Assert.Equal(5, global.amtFarmer);
		s.pressAll("AscendBTN", "AscendConfirmBTN");
		Assert.False(s.active("AscendOverlay"));
		Assert.Equal(0, global.amtFarmer);
		Assert.Equal(0, global.ulClick);
		Assert.Equal(0, global.perSecAmount);
		Assert.Equal(2, global.ascPoints);
		Assert.Equal(2, global.ascLevel);
		Assert.Equal(1, global.amtAscensions);
		// The fade starts at alpha 0.99 and falls to about half after 30 frames and to 0 by frame
		// 61. It then clears the fade flag and the pending level.
		Image fade = s.objects["MainCanvasFade"].GetComponent<Image>();
		Assert.Equal(0.99f, fade.color.a);
		s.frames(30);
		Assert.True(fade.color.a > 0.4f && fade.color.a < 0.6f);
		s.frames(31);
		Assert.Equal(0f, fade.color.a);
		Assert.False(global.doFadeAnimAscension);
		Assert.Equal(0, global.ascLevelToBeAdded);
	}

	[Fact]
	public void incomeArrivesEachFrame()
	{
		scene s = play.start();
		global.amtFarmer = 6;
		global.recalculatePerSecIndiv();
		// At 60 frames a second, 90 frames give 1.5 seconds of 6 per second, which is 9 in both
		// the bank and the all-time bank.
		s.frames(90);
		Assert.Equal(9, global.bank, 9);
		Assert.Equal(9, global.allTimeBank, 9);
	}

	[Fact]
	public void eventPopupAppearsAndOpensAWindow()
	{
		scene s = play.start();
		// The countdown starts between 12600 and 14400 frames, 210 to 240 seconds. One frame short
		// of it the popup can't be pressed, and the next frame shows it.
		Assert.InRange(global.framesToEvent, 12600, 14400);
		s.frames((int)global.framesToEvent - 1);
		Assert.False(s.press("EventPopup"));
		s.frame();
		// A roll of 0.1 opens the normal window. Opening it hides the popup, counts the event and
		// restarts the countdown in the same range.
		global.rand = new roll(0.1);
		s.pressAll("EventPopup");
		Assert.False(s.objects["EventPopup"].GetComponent<Image>().enabled);
		Assert.True(s.active("NormalEventWindow"));
		Assert.Equal("Tap Production Boost!", s.text("NormalEventTitle"));
		Assert.Equal(1, global.totEventsTriggered);
		Assert.InRange(global.framesToEvent, 12600, 14400);

		// A roll of 0.9 opens the special window with the video panel and without the rate panel.
		global.rand = new roll(0.9);
		global.framesToEvent = 1;
		s.frame();
		s.pressAll("EventPopup");
		Assert.True(s.active("SpecialEventWindow"));
		Assert.False(s.active("NormalEventWindow"));
		Assert.Equal("Special Money Airdrop", s.text("SpecialEventTitle"));
		Assert.True(s.active("VideoAdPanel"));
		Assert.False(s.active("RatePanel"));
	}

	[Fact]
	public void normalEventRewardsAndBoostsThatEnd()
	{
		scene s = play.start();
		global.amtFarmer = 10;
		global.recalculatePerSecIndiv();
		s.objects["EventOverlay"].SetActive(true);
		s.objects["NormalEventTitle"].GetComponent<Text>().text = "Money Airdrop";
		s.pressAll("NormalAcceptBTN");
		// Ten farmers earn 10 per second, and the airdrop pays 60 seconds of that, 600.
		Assert.Equal(600, global.bank, 9);
		Assert.False(s.active("EventOverlay"));

		s.objects["EventOverlay"].SetActive(true);
		s.objects["NormalEventTitle"].GetComponent<Text>().text = "Boost!";
		s.pressAll("NormalAcceptBTN");
		// The boost multiplies income by 8 for 1800 frames: 80 through frame 1799, and back to 10
		// with the notification hidden at frame 1800.
		Assert.Equal(80, global.perSecAmount, 9);
		Assert.True(s.active("notificationRegularEvent"));
		s.frames(1799);
		Assert.Equal(80, global.perSecAmount, 9);
		s.frame();
		Assert.Equal(10, global.perSecAmount, 9);
		Assert.False(s.active("notificationRegularEvent"));
	}

	/// <summary>
	/// Opens the event overlay and sets the special title directly, so a test can press one special
	/// button at 10 per second without going through the popup and its random choice.
	/// </summary>
	static scene specialEvent(string title)
	{
		scene s = play.start();
		global.amtFarmer = 10;
		global.recalculatePerSecIndiv();
		s.objects["EventOverlay"].SetActive(true);
		s.objects["SpecialEventTitle"].GetComponent<Text>().text = title;
		return s;
	}

	[Fact]
	public void specialAcceptPaysTheSingleReward()
	{
		scene s = specialEvent("Special Money Airdrop");
		s.pressAll("SpecialAcceptBTN");
		Assert.Equal(600, global.bank, 9);
		Assert.False(s.active("EventOverlay"));
	}

	[Fact]
	public void rateOpensTheStoreAndDoublesTheBoost()
	{
		scene s = specialEvent("Special Boost!");
		// play.printed captures what the press writes to the console, where opening a link shows
		// as a line starting with "open".
		string opened = play.printed(() => s.pressAll("RateBTN"));
		Assert.Contains("open https://play.google.com/store/apps/details?id=", opened);
		Assert.Equal(1, global.timesRateEventShown);
		// Rating doubles the boost's length to 3600 frames and keeps the factor of 8.
		Assert.Equal(3600, global.framesRegularBoost);
		Assert.Equal(80, global.perSecAmount, 9);
		Assert.False(s.active("EventOverlay"));
	}

	[Fact]
	public void followOpensTheFollowPageAndDoublesTheTapBoost()
	{
		scene s = specialEvent("Special Tap Production Boost!");
		string opened = play.printed(() => s.pressAll("FollowBTN"));
		Assert.Contains("open https://twitter.com/intent/follow?screen_name=", opened);
		Assert.Equal(1, global.timesFollowEventShown);
		Assert.Equal(600, global.framesClickBoost);
		Assert.Equal(666, global.clickAmount, 9);
		Assert.True(s.active("notificationClickEvent"));
	}

	[Fact]
	public void shareOnFacebookAndTwitterTellsTheTotal()
	{
		scene s = specialEvent("Special Super Production Boost!");
		global.allAscensionBank = 1234567;
		string opened = play.printed(() => s.pressAll("ShareFacebookBTN"));
		Assert.Contains("open https://www.facebook.com/sharer.php?u=", opened);
		Assert.Contains("I%20made%201%2E235%20million%20%24", opened);
		Assert.Equal(1200, global.framesSuperBoost);
		// The super boost lasts 1200 frames at 66 times income, which is 660.
		Assert.Equal(660, global.perSecAmount, 9);

		s.objects["EventOverlay"].SetActive(true);
		s.objects["SpecialEventTitle"].GetComponent<Text>().text = "Special Money Airdrop";
		opened = play.printed(() => s.pressAll("ShareTwitterBTN"));
		Assert.Contains("open https://twitter.com/intent/tweet?text=I%20made%201%2E235%20million%20%24", opened);
		// No frame has run, so the boost still gives 660 per second, and sharing doubles the
		// airdrop to 120 seconds of it.
		Assert.Equal(660 * 120, global.bank, 6);
	}

	[Fact]
	public void videoDoublesTheRewardOrPaysTheSingleOneAndReloads()
	{
		scene s = specialEvent("Special Boost!");
		// The press only sets the flag. The doubled boost of 3600 frames comes on the next frame,
		// which clears the flag and uses up the loaded video.
		s.pressAll("VideoBTN");
		Assert.True(global.doShowDoublingVideoWhenReady);
		Assert.Equal(0, global.framesRegularBoost);
		s.frame();
		Assert.Equal(3600, global.framesRegularBoost);
		Assert.Equal(80, global.perSecAmount, 9);
		Assert.True(s.active("notificationRegularEvent"));
		Assert.False(global.doShowDoublingVideoWhenReady);
		Assert.False(global.instaEventVid.IsLoaded());

		s.objects["EventOverlay"].SetActive(true);
		s.objects["SpecialEventTitle"].GetComponent<Text>().text = "Special Money Airdrop";
		s.pressAll("VideoBTN");
		// With no video loaded the press pays the single reward right away, 60 seconds at the
		// boosted 80, and reloads. The 10/60 is the frame above, earned at 10 per second before
		// the boost applied.
		Assert.Equal(80 * 60, global.bank - 10.0 / 60, 6);
		Assert.False(global.doShowDoublingVideoWhenReady);
		Assert.True(global.instaEventVid.IsLoaded());
	}

	[Fact]
	public void instaSpawnMenuSpawnsAndTheFreeVideoAddsASpawn()
	{
		scene s = play.start();
		// With no spawns the button opens the video overlay rather than the confirm overlay.
		s.pressAll("MenuBTN", "ShopBTN", "InstaSpawnBTN");
		Assert.True(s.active("InstaSpawnVideoOverlay"));
		Assert.False(s.active("InstaSpawnOverlay"));
		global.instaEventVid.Show();
		s.pressAll("FreeVideoBTN");
		Assert.False(s.active("InstaSpawnVideoOverlay"));
		// The free spawn arrives on frame 601 after the video, and that frame clears the flag.
		s.frames(600);
		Assert.Equal(0, global.amtEventsSpawnable);
		s.frame();
		Assert.Equal(1, global.amtEventsSpawnable);
		Assert.False(global.doShowFreeInstaVideoWhenReady);

		s.pressAll("InstaSpawnBTN");
		Assert.True(s.active("InstaSpawnOverlay"));
		// Confirming uses the spawn, and the popup appears on the fifth frame after.
		s.pressAll("InstaSpawnConfirmBTN");
		Assert.False(s.active("InstaSpawnOverlay"));
		Assert.Equal(0, global.amtEventsSpawnable);
		s.frames(4);
		Assert.False(s.objects["EventPopup"].GetComponent<Image>().enabled);
		s.frame();
		Assert.True(s.objects["EventPopup"].GetComponent<Image>().enabled);
	}

	[Fact]
	public void promoCodeWorksOnceInAnyCase()
	{
		scene s = play.start();
		s.pressAll("MenuBTN", "ShopBTN");
		Assert.True(s.type("PromoField", "CoolPromo"));
		s.pressAll("RedeemBTN");
		Assert.True(s.active("RedeemedOverlay"));
		Assert.Equal(1, global.amtEventsSpawnable);
		s.pressAll("RedeemedOkBTN", "RedeemBTN");
		Assert.False(s.active("RedeemedOverlay"));
		Assert.True(s.active("NotRedeemedOverlay"));
		s.pressAll("NotRedeemedOkBTN");
		s.type("PromoField", "nosuchcode");
		s.pressAll("RedeemBTN");
		Assert.True(s.active("NotRedeemedOverlay"));
		Assert.Equal(1, global.amtEventsSpawnable);

		// the save keeps the redeemed code, so the next start refuses it too
		s.send("OnApplicationQuit");
		s = play.start(keepSave: true);
		s.pressAll("MenuBTN", "ShopBTN");
		s.type("PromoField", "coolpromo");
		s.pressAll("RedeemBTN");
		Assert.True(s.active("NotRedeemedOverlay"));
		Assert.Equal(1, global.amtEventsSpawnable);
	}

	[Fact]
	public void shopPackAddsSpawnsOnlyWhenPaid()
	{
		scene s = play.start();
		s.pressAll("MenuBTN", "ShopBTN", "Buy10BTN", "Buy100BTN");
		Assert.Equal(0, global.amtEventsSpawnable);
		Billing.Store.pays = true;
		// While the store doesn't pay, the buy buttons add nothing. Once it pays, 25 and 100 give
		// 125.
		s.pressAll("Buy25BTN", "Buy100BTN");
		Assert.Equal(125, global.amtEventsSpawnable);
	}

	[Fact]
	public void menusTabsAndOverlaysOpenAndClose()
	{
		scene s = play.start();
		Canvas main = s.objects["MainCanvas"].GetComponent<Canvas>(), menu = s.objects["MenuCanvas"].GetComponent<Canvas>();
		// At start BackBTN isn't on screen. Once the menu canvas is open, MoneyButton can't be
		// pressed.
		Assert.False(s.press("BackBTN"));
		s.pressAll("MainMenuBTN");
		Assert.True(menu.enabled && !main.enabled);
		Assert.False(s.press("MoneyButton"));
		s.pressAll("BackBTN", "MenuBTN", "UpgradesTabBTN");
		Assert.True(menu.enabled && !main.enabled);
		Assert.True(s.active("UpgradesMenu") && s.active("UpgradesTabHigh"));
		Assert.False(s.active("BuildingsMenu") || s.active("BuildingsTabHigh") || s.active("AscensionMenu"));
		// Only the upgrades menu is showing, so the buildings tab's buy button can't be pressed.
		Assert.False(s.press("AutoTapperBuyBTN"));
		s.pressAll("ShopBTN");
		Assert.True(s.active("ShopOverlay"));
		s.pressAll("ShopCloseBTN");
		Assert.False(s.active("ShopOverlay"));
	}

	[Fact]
	public void interstitialIsShownOnceWhenAsked()
	{
		scene s = play.start();
		int shown = 0;
		global.interstitial.OnAdClosed += (sender, args) => shown++;
		// Nothing is asked yet, so no ad closes. A roll of 0.51 on closing the shop asks for one,
		// which shows within three frames and is reloaded.
		s.frames(3);
		Assert.Equal(0, shown);
		global.rand = new roll(0.51);
		s.pressAll("MenuBTN", "ShopBTN", "ShopCloseBTN");
		Assert.True(global.doShowInterstitialWhenReady);
		s.frames(3);
		Assert.Equal(1, shown);
		Assert.True(global.interstitial.IsLoaded());

		global.doShowInterstitialWhenReady = true;
		// With the countdown at 2, the ad waits for the third frame.
		global.framesUntilInterstitial = 2;
		s.frames(2);
		Assert.Equal(1, shown);
		s.frame();
		Assert.Equal(2, shown);
	}

	[Fact]
	public void muteSwitchesSoundAndIcon()
	{
		scene s = play.start();
		Image icon = s.objects["MuteBTN"].GetComponent<Image>();
		s.pressAll("MuteBTN");
		Assert.True(global.isSoundMute);
		Assert.Equal("muted", icon.sprite.name);
		s.pressAll("MuteBTN");
		Assert.False(global.isSoundMute);
		Assert.Equal("sound", icon.sprite.name);
	}

	[Fact]
	public void twitterButtonsOpenTheProfileAndTheFollowPage()
	{
		scene s = play.start();
		Assert.Equal("open http://twitter.com/0quanorio0", play.printed(() => s.pressAll("TwitterBTN")).Trim());
		Assert.Equal("open https://twitter.com/intent/follow?screen_name=0quanorio0", play.printed(() => s.pressAll("TwitterFollowBTN")).Trim());
	}

	[Fact]
	public void customInAppPurchasePassesProductIdAndResolutionToJava()
	{
		AndroidJavaObject java = new AndroidJavaObject();
		java.answers["getProductId"] = "spawns10";
		GoogleMobileAds.Android.CustomInAppPurchase purchase = new GoogleMobileAds.Android.CustomInAppPurchase(java);
		Assert.Equal("spawns10", purchase.ProductId);
		purchase.RecordResolution(PurchaseResolutionType.Cancelled);
		// PurchaseResolutionType.Cancelled reaches the Java call as 2.
		Assert.Equal(new object[] { "recordResolution", 2 }, java.calls[1]);
	}
}
