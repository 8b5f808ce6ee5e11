using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

/// <summary>
/// The game's central class: all progress as statics that every button reads and writes, the rules
/// that price and rate it, and the loop that runs once a frame. The scene holds it once.
/// </summary>
public class global : MonoBehaviour
{
	//money
	public static double bank;
	public static double allTimeBank;
	public static double allAscensionBank;
	public static double perSecAmount;
	public static double clickAmount = 1;
	public static int buyMult = 1;

	//buildings, always in the order AutoTap, Farmer, MoneyFarm, Mine, MoneyResort, Bank, Printer, Currency, Countries, Converter, Portals, MGen
	public static int amtAutoTap, amtFarmer, amtMoneyFarm, amtMine, amtMoneyResort, amtBank, amtPrinter, amtCurrency, amtCountries, amtConverter, amtPortals, amtMGen;
	public static double costAutoTap, costFarmer, costMoneyFarm, costMine, costMoneyResort, costBank, costPrinter, costCurrency, costCountries, costConverter, costPortals, costMGen;

	//upgrade levels: upgradeBTN has branches for 17 tap tiers and 8 tiers of every building
	public static int ulClick, ulAutoTap, ulFarmer, ulMoneyFarm, ulMine, ulMoneyResort, ulBank, ulPrinter, ulCurrency, ulCountries, ulConverter, ulPortals, ulMGen;
	public static int MAXulClick = 17;
	public static int MAXulAutoTap = 8, MAXulFarmer = 8, MAXulMoneyFarm = 8, MAXulMine = 8, MAXulMoneyResort = 8, MAXulBank = 8, MAXulPrinter = 8, MAXulCurrency = 8, MAXulCountries = 8, MAXulConverter = 8, MAXulPortals = 8, MAXulMGen = 8;

	//achievement levels: achievementHelper has 8 requirements
	public static int achAutoTap, achFarmer, achMoneyFarm, achMine, achMoneyResort, achBank, achPrinter, achCurrency, achCountries, achConverter, achPortals, achMGen;
	public static int MAXachAutoTap = 8, MAXachFarmer = 8, MAXachMoneyFarm = 8, MAXachMine = 8, MAXachMoneyResort = 8, MAXachBank = 8, MAXachPrinter = 8, MAXachCurrency = 8, MAXachCountries = 8, MAXachConverter = 8, MAXachPortals = 8, MAXachMGen = 8;

	//ascension
	public static int ascBGrate, ascBGtime, ascAchievement, ascUpgradePercentage, ascEventRate, ascTapRate, ascDoubleTaps;
	public static long ascEventTime;
	// The texts stop at BGtime 7 and event time 4, and double taps reach every tap at 10; at BGrate 9
	// all the production while closed is kept; the other upgrades stop at 5.
	public static int MAXascBGrate = 9, MAXascBGtime = 7, MAXascAchievement = 5, MAXascUpgradePercentage = 5, MAXascEventRate = 4, MAXascTapRate = 5, MAXascDoubleTaps = 10;
	public static long MAXascEventTime = 4;
	public static double ascPoints;
	public static long ascLevel, ascLevelToBeAdded;
	public static int amtAscensions;

	//events, counted in frames, 60 to a second
	public static long framesToEvent, framesRegularBoost, framesClickBoost, framesSuperBoost;
	public static int amtEventsSpawnable, totEventsTriggered, timesRateEventShown, timesFollowEventShown;

	//ads
	public static bool doShowInterstitialWhenReady;
	public static long framesUntilInterstitial;
	public static bool doShowFreeInstaVideoWhenReady, doShowDoublingVideoWhenReady;
	public static int eventToDoubleByVid, videoAdType, videoAdReloadTries;
	// The video is reloaded every 10 seconds, 3 times at the most, before the game gives up.
	public static long framesUntilVideoAdReload, framesForVideoAdReload = 600;
	public static int MAXvideoAdReloadTries = 3;
	public static InterstitialAd instaEventVid;
	internal static InterstitialAd interstitial;

	public static bool isSoundMute, doFadeAnimAscension;
	public static System.Random rand = new System.Random();

	//the scene's objects
	public Image eventPopup;
	public GameObject notificationRegularEvent, notificationClickEvent, notificationSuperEvent;
	public Image MainCanvasFade;
	public Text bankText, perSecText, ascPointsText, ascLevelText, ascLevelToBeAddedText, eventsSpawnableText, BGTimeDescText;
	// 12 each, in the buildings' order
	public Text[] buildingCostTexts, buildingOwnedTexts;
	// 13 each, the tap line first, then the buildings' lines
	public Text[] upgradeNameTexts, upgradeDescTexts, upgradePriceTexts;
	// BGRate, BGTime, Achievement, UpPercent, EventRate, EventTime, TapRate, DoubleTaps
	public Text[] ascPriceTexts;

	//the upgradeHelper names of the upgrade lines, in the order of the texts
	static string[] upgradeLines = { "click", "aTap", "farmer", "farm", "mine", "resort", "bank", "printer", "currency", "country", "converter", "portal", "mGen" };
	//what a tap upgrade tier adds, after tiers 1 to 3 double the base tap (upgradeHelper.clickDesc1 to 17)
	static double[] tapShareOfPerSec = { 0, 0, 0, 0.02, 0, 0.02, 0, 0, 0.02, 0, 0, 0.03, 0.03, 0, 0, 0, 0 };
	static double[] tapPerBuilding = { 0, 0, 0, 0, 0.1, 0, 0.5, 5, 0, 50, 500, 0, 0, 5000, 50000, 500000, 5000000 };
	//the rewards of rateEventBTN by ascEventTime, which a doubling video grants
	static double[] doubledAirdropSeconds = { 120, 180, 240, 360, 600 };
	static long[] doubledRegularBoost = { 3600, 5400, 7200, 14400, 18000 };
	static long[] doubledClickBoost = { 600, 1200, 1800, 2400, 3600 };
	static long[] doubledSuperBoost = { 1200, 1800, 2400, 4800, 5400 };
	//minutes between events by ascEventRate (ascUpgradeHelper.getEventTimeString)
	static double[] eventMinutesFrom = { 3.5, 3, 2.5, 1.5, 1 };
	static double[] eventMinutesTo = { 4, 3.5, 3, 2.5, 1.5 };
	//hours that production is kept while the game is closed, by ascBGtime (getBGprodTimeDesc)
	static double[] hoursRetained = { 1, 2, 4, 6, 8, 12, 24, 48 };
	static string[] shopProducts = { "spawns10", "spawns25", "spawns50", "spawns75", "spawns100" };
	static int[] shopSpawns = { 10, 25, 50, 75, 100 };
	static string[] numberWords = { "million", "billion", "trillion", "quadrillion", "quintillion", "sextillion", "septillion", "octillion", "nonillion", "decillion", "undecillion", "duodecillion", "tredecillion", "quattuordecillion", "quindecillion" };
	//what a save keeps
	static string[] savedFields = ("bank allTimeBank allAscensionBank"
		+ " amtAutoTap amtFarmer amtMoneyFarm amtMine amtMoneyResort amtBank amtPrinter amtCurrency amtCountries amtConverter amtPortals amtMGen"
		+ " ulClick ulAutoTap ulFarmer ulMoneyFarm ulMine ulMoneyResort ulBank ulPrinter ulCurrency ulCountries ulConverter ulPortals ulMGen"
		+ " achAutoTap achFarmer achMoneyFarm achMine achMoneyResort achBank achPrinter achCurrency achCountries achConverter achPortals achMGen"
		+ " ascBGrate ascBGtime ascAchievement ascUpgradePercentage ascEventRate ascEventTime ascTapRate ascDoubleTaps ascPoints ascLevel amtAscensions"
		+ " amtEventsSpawnable totEventsTriggered timesRateEventShown timesFollowEventShown isSoundMute").Split(' ');

	/// <summary>
	/// Adds to the bank; income, a positive amount, also counts toward the all-time totals.
	/// </summary>
	public static void earn(double amount)
	{
		bank += amount;
		if (amount > 0)
		{
			allTimeBank += amount;
			allAscensionBank += amount;
		}
	}

	//the price of buyMult more units at the owned count: each unit costs 1.15 times the one before
	static double batchCost(double basePrice, int owned)
	{
		return basePrice * Math.Pow(1.15, owned) * (Math.Pow(1.15, buyMult) - 1) / 0.15;
	}

	public static void recalculateCost()
	{
		costAutoTap = batchCost(15, amtAutoTap);
		costFarmer = batchCost(100, amtFarmer);
		costMoneyFarm = batchCost(1100, amtMoneyFarm);
		costMine = batchCost(12000, amtMine);
		costMoneyResort = batchCost(130000, amtMoneyResort);
		costBank = batchCost(1.4e6, amtBank);
		costPrinter = batchCost(2e7, amtPrinter);
		costCurrency = batchCost(3.3e8, amtCurrency);
		costCountries = batchCost(5.1e9, amtCountries);
		costConverter = batchCost(7.5e10, amtConverter);
		costPortals = batchCost(1e12, amtPortals);
		costMGen = batchCost(1.4e13, amtMGen);
	}

	//a building's own rate: every upgrade level doubles it, every claimed achievement level adds a
	//tenth, and every ascAchievement level makes that a twentieth more
	static double buildingRate(double perUnit, int owned, int upgradeLevel, int achievementLevel)
	{
		return perUnit * owned * Math.Pow(2, upgradeLevel) * (1 + achievementLevel * (0.1 + 0.05 * ascAchievement));
	}

	public static void recalculatePerSecIndiv()
	{
		double boost = ascUpgradeHelper.getUpgradePercentageBoost();
		if (framesRegularBoost > 0)
		{
			boost *= ascEventTime == 4 ? 10 : 8;
		}
		if (framesSuperBoost > 0)
		{
			boost *= 66;
		}
		perSecAmount = boost * (buildingRate(0.1, amtAutoTap, ulAutoTap, achAutoTap)
			+ buildingRate(1, amtFarmer, ulFarmer, achFarmer)
			+ buildingRate(8, amtMoneyFarm, ulMoneyFarm, achMoneyFarm)
			+ buildingRate(47, amtMine, ulMine, achMine)
			+ buildingRate(260, amtMoneyResort, ulMoneyResort, achMoneyResort)
			+ buildingRate(1400, amtBank, ulBank, achBank)
			+ buildingRate(7800, amtPrinter, ulPrinter, achPrinter)
			+ buildingRate(44000, amtCurrency, ulCurrency, achCurrency)
			+ buildingRate(260000, amtCountries, ulCountries, achCountries)
			+ buildingRate(1.6e6, amtConverter, ulConverter, achConverter)
			+ buildingRate(1e7, amtPortals, ulPortals, achPortals)
			+ buildingRate(6.5e7, amtMGen, ulMGen, achMGen));

		int buildings = amtAutoTap + amtFarmer + amtMoneyFarm + amtMine + amtMoneyResort + amtBank + amtPrinter + amtCurrency + amtCountries + amtConverter + amtPortals + amtMGen;
		// Every ascTapRate level adds 1% of the $/sec. rate to a tap.
		clickAmount = Math.Pow(2, Math.Min(ulClick, 3)) + ascTapRate * 0.01 * perSecAmount;
		for (int tier = 0; tier < ulClick; tier++)
		{
			clickAmount += tapShareOfPerSec[tier] * perSecAmount + tapPerBuilding[tier] * buildings;
		}
		if (framesClickBoost > 0)
		{
			clickAmount *= 666;
		}
	}

	/// <summary>
	/// Money as it is shown: whole numbers below a million, then three decimals and a word, rounded.
	/// </summary>
	public static string prettify(double x)
	{
		if (x < 1e6)
		{
			return x.ToString("0", CultureInfo.InvariantCulture);
		}
		int word = 0;
		while (word < numberWords.Length - 1 && Math.Round(x / Math.Pow(1000, word + 2), 3) >= 1000)
		{
			word++;
		}
		return (x / Math.Pow(1000, word + 2)).ToString("0.000", CultureInfo.InvariantCulture) + " " + numberWords[word];
	}

	/// <summary>
	/// Buys shop pack 0 to 4; only a paid purchase adds its event spawns.
	/// </summary>
	public static void doPurchase(int pack)
	{
		if (Billing.Store.Buy(shopProducts[pack]))
		{
			amtEventsSpawnable += shopSpawns[pack];
		}
	}

	public static void ReloadFreeInstaVideo()
	{
		instaEventVid.LoadAd(new AdRequest.Builder().Build());
	}

	void Start()
	{
		promoListHelper.initPromoCodeList();
		load();
		recalculateCost();
		recalculatePerSecIndiv();
		earnWhileClosed();
		framesToEvent = framesUntilNextEvent();

		interstitial = new InterstitialAd("interstitial");
		interstitial.OnAdClosed += (sender, args) => interstitial.LoadAd(new AdRequest.Builder().Build());
		interstitial.LoadAd(new AdRequest.Builder().Build());
		instaEventVid = new InterstitialAd("instaEventVid");
		instaEventVid.OnAdClosed += videoClosed;
		ReloadFreeInstaVideo();
		display();
	}

	static long framesUntilNextEvent()
	{
		double minutes = eventMinutesFrom[ascEventRate] + rand.NextDouble() * (eventMinutesTo[ascEventRate] - eventMinutesFrom[ascEventRate]);
		return (long)(minutes * 3600);
	}

	void Update()
	{
		earn(perSecAmount / 60);

		framesToEvent--;
		if (framesToEvent <= 0)
		{
			eventPopup.enabled = true;
			framesToEvent = framesUntilNextEvent();
		}

		if (boostEnds(ref framesRegularBoost))
		{
			endBoost(notificationRegularEvent);
		}
		if (boostEnds(ref framesClickBoost))
		{
			endBoost(notificationClickEvent);
		}
		if (boostEnds(ref framesSuperBoost))
		{
			endBoost(notificationSuperEvent);
		}

		ascLevelToBeAdded = (long)Math.Floor(Math.Cbrt(allTimeBank / 1e12));
		// The fade after an ascension goes from 0.99 to transparent in a second.
		if (doFadeAnimAscension)
		{
			Color c = MainCanvasFade.color;
			MainCanvasFade.color = new Color(c.r, c.g, c.b, Math.Max(c.a - 0.99f / 60, 0f));
			doFadeAnimAscension = MainCanvasFade.color.a > 0;
		}

		if (doShowInterstitialWhenReady)
		{
			if (framesUntilInterstitial > 0)
			{
				framesUntilInterstitial--;
			}
			else if (interstitial.IsLoaded())
			{
				doShowInterstitialWhenReady = false;
				interstitial.Show();
			}
		}

		if ((doShowFreeInstaVideoWhenReady || doShowDoublingVideoWhenReady) && instaEventVid.IsLoaded())
		{
			instaEventVid.Show();
		}
		else if (videoAdReloadTries < MAXvideoAdReloadTries && --framesUntilVideoAdReload <= 0)
		{
			ReloadFreeInstaVideo();
			videoAdReloadTries++;
			framesUntilVideoAdReload = framesForVideoAdReload;
		}

		display();
	}

	static bool boostEnds(ref long frames)
	{
		return frames > 0 && --frames == 0;
	}

	void endBoost(GameObject notification)
	{
		notification.SetActive(false);
		recalculatePerSecIndiv();
	}

	//the viewer closed the video: a free one adds an event spawn, a doubling one pays the doubled reward
	void videoClosed(object sender, EventArgs args)
	{
		if (videoAdType == 1)
		{
			amtEventsSpawnable++;
		}
		else if (eventToDoubleByVid == 0)
		{
			earn(perSecAmount * doubledAirdropSeconds[ascEventTime]);
		}
		else if (eventToDoubleByVid == 1)
		{
			framesRegularBoost = doubledRegularBoost[ascEventTime];
			notificationRegularEvent.SetActive(true);
		}
		else if (eventToDoubleByVid == 2)
		{
			framesClickBoost = doubledClickBoost[ascEventTime];
			notificationClickEvent.SetActive(true);
		}
		else if (eventToDoubleByVid == 3)
		{
			framesSuperBoost = doubledSuperBoost[ascEventTime];
			notificationSuperEvent.SetActive(true);
		}
		recalculatePerSecIndiv();
		doShowFreeInstaVideoWhenReady = false;
		doShowDoublingVideoWhenReady = false;
	}

	void display()
	{
		bankText.text = prettify(bank) + " $";
		perSecText.text = prettify(perSecAmount) + " $/sec.";

		double[] costs = { costAutoTap, costFarmer, costMoneyFarm, costMine, costMoneyResort, costBank, costPrinter, costCurrency, costCountries, costConverter, costPortals, costMGen };
		int[] owned = { amtAutoTap, amtFarmer, amtMoneyFarm, amtMine, amtMoneyResort, amtBank, amtPrinter, amtCurrency, amtCountries, amtConverter, amtPortals, amtMGen };
		for (int i = 0; i < costs.Length; i++)
		{
			buildingCostTexts[i].text = prettify(costs[i]) + " $";
			buildingOwnedTexts[i].text = owned[i].ToString();
		}

		int[] levels = { ulClick, ulAutoTap, ulFarmer, ulMoneyFarm, ulMine, ulMoneyResort, ulBank, ulPrinter, ulCurrency, ulCountries, ulConverter, ulPortals, ulMGen };
		int[] caps = { MAXulClick, MAXulAutoTap, MAXulFarmer, MAXulMoneyFarm, MAXulMine, MAXulMoneyResort, MAXulBank, MAXulPrinter, MAXulCurrency, MAXulCountries, MAXulConverter, MAXulPortals, MAXulMGen };
		for (int i = 0; i < levels.Length; i++)
		{
			// At the cap the name of the last tier stays, with the max texts beside it.
			bool atCap = levels[i] >= caps[i];
			string tier = upgradeLines[i] + "{0}" + (atCap ? caps[i] : levels[i] + 1);
			upgradeNameTexts[i].text = (string)upgradeField(string.Format(tier, "N"));
			upgradeDescTexts[i].text = atCap ? upgradeHelper.MAXupgLVL : (string)upgradeField(string.Format(tier, "Desc"));
			upgradePriceTexts[i].text = atCap ? upgradeHelper.MAXprice : prettify((double)upgradeField(string.Format(tier, ""))) + " $";
		}

		double[] ascPrices = { ascUpgradeHelper.getBGprodRatePrice(), ascUpgradeHelper.getBGprodTimePrice(), ascUpgradeHelper.getAchievementPrice(), ascUpgradeHelper.getUpgradePercentagePrice(),
			ascUpgradeHelper.getEventRatePrice(), ascUpgradeHelper.getEventTimePrice(), ascUpgradeHelper.getTapRatePrice(), ascUpgradeHelper.getDoubleTapsPrice() };
		for (int i = 0; i < ascPrices.Length; i++)
		{
			ascPriceTexts[i].text = ascPrices[i] == -1 ? upgradeHelper.MAXprice : prettify(ascPrices[i]);
		}
		BGTimeDescText.text = ascUpgradeHelper.getBGprodTimeDesc();
		ascPointsText.text = prettify(ascPoints);
		ascLevelText.text = ascLevel.ToString();
		ascLevelToBeAddedText.text = ascLevelToBeAdded.ToString();
		eventsSpawnableText.text = amtEventsSpawnable.ToString();
	}

	static object upgradeField(string name)
	{
		return typeof(upgradeHelper).GetField(name).GetValue(null);
	}

	void OnApplicationPause(bool paused)
	{
		if (paused)
		{
			save();
		}
	}

	void OnApplicationQuit()
	{
		save();
	}

	static void save()
	{
		foreach (string key in savedFields)
		{
			PlayerPrefs.SetString(key, Convert.ToDouble(typeof(global).GetField(key).GetValue(null)).ToString("R", CultureInfo.InvariantCulture));
		}
		// The codes contain no spaces, so a space parts them.
		PlayerPrefs.SetString("promosRedeemed", string.Join(" ", promoListHelper.promosRedeemed));
		PlayerPrefs.SetString("savedAt", DateTime.UtcNow.ToString("o"));
	}

	//a key that the save lacks reads as 0, as in a new game
	static void load()
	{
		foreach (string key in savedFields)
		{
			FieldInfo field = typeof(global).GetField(key);
			field.SetValue(null, Convert.ChangeType(double.Parse(PlayerPrefs.GetString(key, "0"), CultureInfo.InvariantCulture), field.FieldType));
		}
		promoListHelper.promosRedeemed = PlayerPrefs.GetString("promosRedeemed", "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
	}

	//production while closed: the seconds away, at most the hours that ascBGtime retains, at the
	//rate without boosts, of which a tenth is kept, and a tenth more per ascBGrate level
	static void earnWhileClosed()
	{
		string savedAt = PlayerPrefs.GetString("savedAt", null);
		if (savedAt != null)
		{
			double seconds = (DateTime.UtcNow - DateTime.Parse(savedAt, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)).TotalSeconds;
			earn(Math.Min(seconds, hoursRetained[ascBGtime] * 3600) * perSecAmount * (0.1 + 0.1 * ascBGrate));
		}
	}
}
