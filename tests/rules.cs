using Xunit;

/// <summary>
/// The rules that the game rests on: money's display form, the tap's tiers, the boosts, the event
/// countdown and the video reload.
/// </summary>
public class rules
{
	[Fact]
	public void prettifyShowsWholeNumbersThenWords()
	{
		Assert.Equal("999999", global.prettify(999999.4));
		Assert.Equal("1.235 million", global.prettify(1234567));
		Assert.Equal("25.000 octillion", global.prettify(2.5e28));
		Assert.Equal("1.000 trillion", global.prettify(999999999999.9999));
		Assert.Equal("100.000 quindecillion", global.prettify(1e50));
	}

	[Fact]
	public void tapTiersAddShareOfRateAndPerBuilding()
	{
		play.start();
		global.amtFarmer = 100;
		global.ulClick = 5;
		global.ascTapRate = 2;
		global.recalculatePerSecIndiv();
		// tiers 1-3 double the tap to 8, tier 4 adds 2% of 100 $/sec., tier 5 0.1 $ a building,
		// and two ascTapRate levels 2% more
		Assert.Equal(8 + 2 + 10 + 2, global.clickAmount, 9);
		global.framesClickBoost = 1;
		global.recalculatePerSecIndiv();
		Assert.Equal(22 * 666, global.clickAmount, 9);
	}

	[Fact]
	public void boostsMultiplyTheRate()
	{
		play.start();
		global.amtFarmer = 100;
		global.ulMoneyFarm = 20;
		global.ascUpgradePercentage = 2;
		global.recalculatePerSecIndiv();
		Assert.Equal(100 * 1.2, global.perSecAmount, 9);
		global.framesRegularBoost = 10;
		global.ascEventTime = 4;
		global.framesSuperBoost = 10;
		global.recalculatePerSecIndiv();
		Assert.Equal(100 * 1.2 * 10 * 66, global.perSecAmount, 6);
	}

	[Fact]
	public void eventsComeSoonerWithEventRate()
	{
		scene s = play.start();
		global.ascEventRate = 4;
		global.framesToEvent = 1;
		s.frame();
		Assert.InRange(global.framesToEvent, 3600, 5400);
	}

	[Fact]
	public void videoReloadGivesUpAfterThreeTries()
	{
		scene s = play.start();
		s.frames(3 * 600);
		global.instaEventVid.Show();
		s.frames(700);
		Assert.False(global.instaEventVid.IsLoaded());
		Assert.Equal(3, global.videoAdReloadTries);
	}
}
