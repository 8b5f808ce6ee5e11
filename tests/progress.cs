/*
 * Checks that a quit saves the game and the next start loads it, that a start credits income
 * earned while the game was closed, and what the labels show. Each play.start(keepSave: true)
 * stands for a reopened app reading the save the previous scene wrote. Reading a save also
 * recomputes derived values such as prices and income.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The save, production while closed, and what the screen shows.
/// </summary>
public class progress
{
	[Fact]
	public void quitSavesAndTheNextStartLoads()
	{
		scene s = play.start();
		global.bank = 1234.5;
		global.allTimeBank = 5e12;
		global.amtFarmer = 12;
		global.ulFarmer = 3;
		global.achFarmer = 2;
		global.ulClick = 4;
		global.ascPoints = 7.5;
		global.ascLevel = 9;
		global.ascUpgradePercentage = 2;
		global.ascEventTime = 3;
		global.amtAscensions = 1;
		global.amtEventsSpawnable = 4;
		global.timesRateEventShown = 2;
		global.isSoundMute = true;
		global.recalculatePerSecIndiv();
		double perSec = global.perSecAmount, click = global.clickAmount;
		s.send("OnApplicationQuit");

		play.start(keepSave: true);
		// The range allows for income credited for the moment between save and load.
		Assert.InRange(global.bank, 1234.5, 1234.5 + perSec);
		Assert.Equal(12, global.amtFarmer);
		Assert.Equal(3, global.ulFarmer);
		Assert.Equal(2, global.achFarmer);
		Assert.Equal(4, global.ulClick);
		Assert.Equal(7.5, global.ascPoints);
		Assert.Equal(9, global.ascLevel);
		Assert.Equal(3, global.ascEventTime);
		Assert.Equal(1, global.amtAscensions);
		Assert.Equal(4, global.amtEventsSpawnable);
		Assert.Equal(2, global.timesRateEventShown);
		Assert.True(global.isSoundMute);
		Assert.Equal(perSec, global.perSecAmount, 9);
		Assert.Equal(click, global.clickAmount, 9);
		// Prices come from the counts rather than the save, so twelve farmers put the price at 100
		// * 1.15^12.
		Assert.Equal(100 * Math.Pow(1.15, 12), global.costFarmer, 9);

		// the start goes on after a frame count too big to read, and its quit saves the tap
		double before = global.bank;
		// The frame count overflows int, so Main prints usage and carries on, and its quit saves
		// the earned tap.
		Console.SetIn(new StringReader("tap 1 1\nframes 99999999999\nquit\n"));
		Assert.Contains("commands:", play.printed(program.Main));
		play.start(keepSave: true);
		Assert.True(global.bank > before);
	}

	/// <summary>
	/// Pausing saves with an empty bank. Moving savedAt back two hours in round-trip format makes
	/// the next start count two hours closed.
	/// </summary>
	static void closeForTwoHours(scene s)
	{
		global.bank = 0;
		s.send("OnApplicationPause", true);
		PlayerPrefs.SetString("savedAt", DateTime.UtcNow.AddHours(-2).ToString("o", CultureInfo.InvariantCulture));
	}

	[Fact]
	public void productionWhileClosedIsCappedAndGrowsWithAscension()
	{
		scene s = play.start();
		global.amtFarmer = 10;
		global.framesRegularBoost = 100;
		global.recalculatePerSecIndiv();
		closeForTwoHours(s);
		s = play.start(keepSave: true);
		// Without ascension upgrades, only 3600 of the 7200 seconds count, at 0.1 of 10 per
		// second.
		Assert.Equal(3600 * 10 * 0.1, global.bank, 3);

		global.ascBGtime = 1;
		global.ascBGrate = 1;
		closeForTwoHours(s);
		s = play.start(keepSave: true);
		// One level of each upgrade counts all 7200 seconds at 0.2. A time level of 7 still gives
		// 7200, because only two hours passed.
		Assert.Equal(7200 * 10 * 0.2, global.bank, 1);

		global.ascBGtime = 7;
		closeForTwoHours(s);
		play.start(keepSave: true);
		Assert.Equal(7200 * 10 * 0.2, global.bank, 1);
	}

	[Fact]
	public void screenShowsMoneyPricesAndUpgrades()
	{
		scene s = play.start();
		global.bank = 10000;
		global.ulMine = 8;
		global.ascBGrate = global.MAXascBGrate;
		s.pressAll("MenuBTN", "AutoTapperBuyBTN", "UpgradesTabBTN", "ClickUpgradeBTN");
		s.frame();
		// 10000 minus 15 for the tapper and 75 for the first click upgrade leaves 9910. The 0.1
		// per second shows as 0.
		Assert.Equal("9910 $", play.text(s, "Bank"));
		Assert.Equal("0 $/sec.", play.text(s, "PerSecond"));
		Assert.Equal("Double Taps", play.text(s, "ClickUpgradeName"));
		Assert.Equal(upgradeHelper.clickDesc2, play.text(s, "ClickUpgradeDesc"));
		Assert.Equal("400 $", play.text(s, "ClickUpgradePrice"));
		Assert.Equal("Second Auto-Tap Machine", play.text(s, "AutoTapUpgradeName"));
		Assert.Equal(upgradeHelper.MAXupgLVL, play.text(s, "MineUpgradeDesc"));
		Assert.Equal(upgradeHelper.MAXprice, play.text(s, "MineUpgradePrice"));
		Assert.Equal(upgradeHelper.MAXprice, play.text(s, "BGRatePrice"));
		Assert.Equal("1", play.text(s, "BGTimePrice"));
		Assert.Equal(ascUpgradeHelper.BGtimeDesc1, play.text(s, "BGTimeDesc"));

		s.pressAll("BuildingsTabBTN");
		s.frame();
		Assert.Equal("1", play.text(s, "AutoTapperOwned"));
		// 15 * 1.15 = 17.25 shows as 17. With multiplier 10, 17.25 * (1.15^10 - 1) / 0.15 is about
		// 350.
		Assert.Equal("17 $", play.text(s, "AutoTapperCost"));
		Assert.Equal("1.400 million $", play.text(s, "BankCost"));
		s.pressAll("10mult");
		s.frame();
		Assert.Equal("350 $", play.text(s, "AutoTapperCost"));
	}
}
