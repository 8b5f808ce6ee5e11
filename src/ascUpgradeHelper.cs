/*
 * Computes ascension upgrade prices from the level fields on global, plus descriptive text and one
 * production multiplier. Each price method raises a base to the current level, sometimes adding a
 * constant. Each returns -1 once the level equals its MAX field, so callers can treat -1 as sold
 * out. getUpgradePercentageBoost turns the sum of the regular upgrade levels into a multiplier
 * scaled by the ascension upgrade level. All members are static and read global directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class ascUpgradeHelper : MonoBehaviour {

	/*
	 * This class is here to help with the cost of all upgradables in ascensionland
	 * and return information about some of them
	 * 
	 * 
	 * */


	//Cost for building ascension BGprodRate
	public static double getBGprodRatePrice(){
		// Price grows sixfold per level: level 0 costs 1 and level 3 costs 216. The -1 branch is
		// taken only when the level exactly equals MAXascBGrate.
		if (global.ascBGrate!=global.MAXascBGrate) {
			return System.Math.Pow (6.0, global.ascBGrate);
		} else {
			return -1;
		}
	}

	//Cost for building ascension BGprodTime
	public static double getBGprodTimePrice(){
		if (global.ascBGtime!=global.MAXascBGtime) {
			return System.Math.Pow (6.0, global.ascBGtime);
		} else {
			return -1;
		}
	}


	public static string BGtimeDesc1 = "Retain production while the game is closed for 1 hour.";
	public static string BGtimeDesc2 = "Retain production while the game is closed for 2 hours.";
	public static string BGtimeDesc3 = "Retain production while the game is closed for 4 hours.";
	public static string BGtimeDesc4 = "Retain production while the game is closed for 6 hours.";
	public static string BGtimeDesc5 = "Retain production while the game is closed for 8 hours.";
	public static string BGtimeDesc6 = "Retain production while the game is closed for 12 hours.";
	public static string BGtimeDesc7 = "Retain production while the game is closed for 24 hours.";
	public static string BGtimeDesc8 = "Retain production while the game is closed for 2 days.";

	public static string getBGprodTimeDesc(){
		// Maps ascBGtime 0 to 7 onto BGtimeDesc1 to BGtimeDesc8; any other value falls through to
		// the max-level text.
		if (global.ascBGtime == 0) {return BGtimeDesc1;}
		if (global.ascBGtime == 1) {return BGtimeDesc2;}
		if (global.ascBGtime == 2) {return BGtimeDesc3;}
		if (global.ascBGtime == 3) {return BGtimeDesc4;}
		if (global.ascBGtime == 4) {return BGtimeDesc5;}
		if (global.ascBGtime == 5) {return BGtimeDesc6;}
		if (global.ascBGtime == 6) {return BGtimeDesc7;}
		if (global.ascBGtime == 7) {return BGtimeDesc8;}
		return "Max lvl reached, production retained for 2 days.";
	}

	public static double getAchievementPrice(){
		if (global.ascAchievement!=global.MAXascAchievement) {
			return System.Math.Pow (6, global.ascAchievement);
		} else {
			return -1;
		}
	}

	public static double getUpgradePercentagePrice(){
		if (global.ascUpgradePercentage!=global.MAXascUpgradePercentage) {
			// The added 2 makes the first level cost 3 rather than 1; level 2 costs 2 + 64 = 66.
			return 2+System.Math.Pow (8, global.ascUpgradePercentage);
		} else {
			return -1;
		}
	}
	public static double getUpgradePercentageBoost(){
		double boost = 1; //add this to the upgrades as a multiplier
		double addedBoost = 0;
		// Every regular upgrade level counts equally toward the multiplier.
		addedBoost = global.ulClick + global.ulAutoTap + global.ulFarmer + global.ulMoneyFarm + global.ulMine + global.ulMoneyResort + global.ulBank + global.ulPrinter + global.ulCurrency + global.ulCountries + global.ulConverter + global.ulPortals + global.ulMGen;
		addedBoost/= 100;
		// Dividing by 2.0 keeps the result in floating point. Example: upgrade levels summing to
		// 40 with ascUpgradePercentage 3 give 40 / 100 × 1.5 = 0.6, so the method returns 1.6. At
		// ascension level 0 it returns 1.
		addedBoost *= global.ascUpgradePercentage/ 2.0;
		boost += addedBoost;
		return boost;
	}
	public static double getEventRatePrice(){
		if (global.ascEventRate != global.MAXascEventRate) {
			return System.Math.Pow (6, global.ascEventRate);
		} else {
			return -1;
		}
	}
	public static double getEventTimePrice(){
		if (global.ascEventTime != global.MAXascEventTime) {
			return System.Math.Pow (6.25, global.ascEventTime);
		} else {
			return -1;
		}
	}
	public static string getEventTimeString(){
		// Levels 0 to 3 each get their own range; 4 and any other value share the shortest one.
		if (global.ascEventTime == 0) {
			return "3.5 - 4 Minutes";
		}
		if (global.ascEventTime == 1) {
			return "3 - 3.5 Minutes";
		}
		if (global.ascEventTime == 2) {
			return "2.5 - 3 Minutes";
		}
		if (global.ascEventTime == 3) {
			return "1.5 - 2.5 Minutes";
		}
		return "1 - 1.5 Minutes";
	}
	public static double getTapRatePrice(){
		if (global.ascTapRate != global.MAXascTapRate) {
			// Level 0 costs 1 + 5 = 6; level 2 costs 64 + 5 = 69.
			return System.Math.Pow (8, global.ascTapRate)+5;
		} else {
			return -1;
		}
	}

	public static double getDoubleTapsPrice(){
		if (global.ascDoubleTaps != global.MAXascDoubleTaps) {
			// Level 0 costs 1 + 10 = 11; level 1 costs 7.5 + 10 = 17.5.
			return System.Math.Pow (7.5, global.ascDoubleTaps)+10;
		} else {
			return -1;
		}
	}

}
