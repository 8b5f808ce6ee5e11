/*
 * Holds the upgrade catalogue as public static fields: for thirteen groups (click, aTap, farmer,
 * farm, mine, resort, bank, printer, currency, country, converter, portal, mGen) each tier has a
 * price, a name and a description. The three are linked only by a shared numeric suffix, as in
 * click1, clickN1 and clickDesc1. The click group has seventeen tiers and each other group has
 * eight. Nothing here checks that all three fields of a tier exist, so adding or removing a tier
 * means editing all three with the same suffix. MAXupgLVL and MAXprice give fixed texts for the
 * maximum level.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares only static fields, so the values are read without an
/// instance and are shared across the whole program. Unity does not serialize static fields, so
/// none of these appears in the Inspector, and the literals here are the starting values.
/// </summary>
public class upgradeHelper : MonoBehaviour {

	/// <summary>
	/// Uses the same "Description: " prefix as most tier descriptions; MAXprice, unlike every tier
	/// price, is a string, so it cannot take part in price arithmetic.
	/// </summary>
	public static string MAXupgLVL                          = "Description: Max. upgrade level reached.";
	public static string MAXprice                           = "---";

	/// <summary>
	/// Click tier prices rise strictly over seventeen tiers, from 75 to 2.5e15, but the step ratio
	/// varies: 75 to 400 is ×5.33, 8000 to 90000 is ×11.25, 4e10 to 7.5e11 is ×18.75, and the last
	/// two steps are ×10 each.
	/// </summary>
	public static double click1 = 75.0;
	public static double click2 = 400.0;
	public static double click3 = 1750.0;
	public static double click4 = 8000.0;
	public static double click5 = 90000.0;
	public static double click6 = 2000000.0;
	public static double click7 = 5000000.0;
	public static double click8 = 90000000.0;
	public static double click9 = 500000000.0;
	/// <summary>
	/// click10 is only ×2 of click9, the smallest step in the click table.
	/// </summary>
	public static double click10 = 1000000000.0;
	public static double click11 = 9500000000.0;
	public static double click12 = 40000000000.0;
	public static double click13 = 750000000000.0;
	public static double click14 = 3000000000000.0;
	public static double click15 = 25000000000000.0;
	public static double click16 = 250000000000000.0;
	/// <summary>
	/// click17 is 2.5e15, still below 2^53 (about 9.0e15), so a double holds every click price as
	/// an exact integer.
	/// </summary>
	public static double click17 = 2500000000000000.0;

	/// <summary>
	/// Names pair with the price and description of the same suffix; in this class they are only
	/// display strings and are not used as keys.
	/// </summary>
	public static string clickN1 = "Reinforced Tapping";
	public static string clickN2 = "Double Taps";
	public static string clickN3 = "Speedy Fingers";
	public static string clickN4 = "Improved Tapping Technique";
	public static string clickN5 = "Tapping Stamina Training";
	public static string clickN6 = "Rhytmic Taps";
	public static string clickN7 = "Augmented Fingers";
	public static string clickN8 = "Extra Fingers";
	public static string clickN9 = "Upgrade to Plastic Fingers";
	public static string clickN10 = "Upgrade to Iron Fingers";
	public static string clickN11 = "Upgrade to Metal Fingers";
	public static string clickN12 = "Titanium Fingers";
	public static string clickN13 = "Bloodstone Fingers";
	public static string clickN14 = "Corundum Fingers";
	public static string clickN15 = "Diamond Fingers";
	public static string clickN16 = "Unobtainium Fingers";
	public static string clickN17 = "Fingers of a Demi-God";

	/// <summary>
	/// Click descriptions state differing effects: tiers 1 to 3 double tapping, tiers 4, 6, 9, 12
	/// and 13 give a share of the $/sec. rate (2%, then 3%), and the other tiers add a flat amount
	/// per building.
	/// </summary>
	public static string clickDesc1  = "Description: Tapping is twice as efficient.";
	public static string clickDesc2  = "Description: Tapping is twice as efficient.";
	public static string clickDesc3  = "Description: Tapping is twice as efficient.";
	/// <summary>
	/// Each description only states its effect as text; nothing in this class computes or applies
	/// it.
	/// </summary>
	public static string clickDesc4  = "Tapping gains 2% of the $/sec. rate"; 
	/// <summary>
	/// Over tiers 5, 7, 8, 10, 11, 14, 15, 16 and 17 the per-building amounts run 0.1, 0.5, 5, 50,
	/// 500, 5000, 50000, 0.5 mil and 5 mil, so each step is ×10 except the first, which is ×5.
	/// </summary>
	public static string clickDesc5  = "Description: Every Tap earns an additional 0.1$ per building."; 
	public static string clickDesc6  = "Tapping gains 2% of the $/sec. rate";
	public static string clickDesc7  = "Description: Every Tap earns an additional 0.5$ per building.";
	public static string clickDesc8  = "Description: Every Tap earns an additional 5$ per building.";
	public static string clickDesc9  = "Tapping gains 2% of the $/sec. rate";
	public static string clickDesc10 = "Description: Every Tap earns an additional 50$ per building.";
	public static string clickDesc11 = "Description: Every Tap earns an additional 500$ per building.";
	public static string clickDesc12 = "Tapping gains 3% of the $/sec. rate";
	public static string clickDesc13 = "Tapping gains 3% of the $/sec. rate";
	public static string clickDesc14 = "Description: Every Tap earns an additional 5000$ per building.";
	public static string clickDesc15 = "Description: Every Tap earns an additional 50000$ per building.";
	public static string clickDesc16 = "Description: Every Tap earns an additional 0.5 mil $ per building.";
	public static string clickDesc17 = "Description: Every Tap earns an additional 5 mil $ per building.";

	/// <summary>
	/// Auto-tap prices over eight tiers; aTap1 is 10 × click1, and the steps grow from ×4.67 (750
	/// to 3500) and ×11.4 through ×125 and ×100 to ×1000 for each of the last two.
	/// </summary>
	public static double aTap1 = 750.0;
	public static double aTap2 = 3500.0;
	public static double aTap3 = 40000.0;
	public static double aTap4 = 5000000.0;
	public static double aTap5 = 500000000.0;
	public static double aTap6 = 50000000000.0;
	public static double aTap7 = 50000000000000.0;
	/// <summary>
	/// aTap8 at 5e16 is past 2^53; at this size neighbouring doubles are 8 apart, so adding a small
	/// amount such as 1 to a value this large leaves it unchanged.
	/// </summary>
	public static double aTap8 = 50000000000000000.0;


	/// <summary>
	/// Auto-tap names; the name with suffix n belongs with aTapn and aTapDescn.
	/// </summary>
	public static string aTapN1 = "Second Auto-Tap Machine";
	public static string aTapN2 = "Hardware Upgrades";
	public static string aTapN3 = "Software Upgrades";
	public static string aTapN4 = "Optimized Tapping Technique";
	public static string aTapN5 = "OS Upgrades";
	public static string aTapN6 = "Micro-optimized clicking code";
	public static string aTapN7 = "Supercomputer Hardware";
	public static string aTapN8 = "Tap Spamming";


	/// <summary>
	/// All eight auto-tap descriptions hold the same text, as do the descriptions in every later
	/// group; each tier still has its own field, so the wording of one tier can change without
	/// touching the others.
	/// </summary>
	public static string aTapDesc1 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc2 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc3 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc4 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc5 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc6 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc7 = "Description: AutoTappers are twice as efficient.";
	public static string aTapDesc8 = "Description: AutoTappers are twice as efficient.";

	/// <summary>
	/// Farmer prices step ×10 for tiers 1 to 3, then about ×111 (450000 to 5e7), ×110, ×100, and
	/// ×1000 twice, ending at 5.5e17.
	/// </summary>
	public static double farmer1 = 4500.0;
	public static double farmer2 = 45000.0;
	public static double farmer3 = 450000.0;
	public static double farmer4 = 50000000.0;
	public static double farmer5 = 5500000000.0;
	public static double farmer6 = 550000000000.0;
	public static double farmer7 = 550000000000000.0;
	public static double farmer8 = 550000000000000000.0;

	/// <summary>
	/// Farmer and farm are separate groups with their own tables; no value here is computed from
	/// another group's values.
	/// </summary>
	public static string farmerN1 = "Farming Workshops";
	public static string farmerN2 = "Proper Farming Education";
	public static string farmerN3 = "Better Farming Equipment";
	public static string farmerN4 = "Longer worktimes";
	public static string farmerN5 = "Optimized farming technique";
	public static string farmerN6 = "Augmented limbs";
	public static string farmerN7 = "Augmented bodies";
	public static string farmerN8 = "Farming Cyborgs";

	public static string farmerDesc1 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc2 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc3 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc4 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc5 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc6 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc7 = "Description: Farmers are twice as efficient.";
	public static string farmerDesc8 = "Description: Farmers are twice as efficient.";

	/// <summary>
	/// Farm prices start at 10 × farmer1 and, from tier 3, rise ×100 three times and ×1000 twice:
	/// 6e6, 6e8, 6e10, 6e12, 6e15, 6e18.
	/// </summary>
	public static double farm1 = 45000.0;
	public static double farm2 = 550000.0;
	public static double farm3 = 6000000.0;
	public static double farm4 = 600000000.0;
	public static double farm5 = 60000000000.0;
	public static double farm6 = 6000000000000.0;
	public static double farm7 = 6000000000000000.0;
	/// <summary>
	/// farm8 at 6e18 still fits below long.MaxValue (about 9.22e18); the top price of the next
	/// group does not.
	/// </summary>
	public static double farm8 = 6000000000000000000.0;

	public static string farmN1 = "Better Fences";
	public static string farmN2 = "Bigger Barns";
	public static string farmN3 = "Bigger Fields";
	public static string farmN4 = "Bigger Money Trees";
	public static string farmN5 = "Optimized workflow";
	public static string farmN6 = "Fertilizer";
	public static string farmN7 = "Automatic sprinklers";
	public static string farmN8 = "Genetically modified Money";

	public static string farmDesc1 = "Description: Farms are twice as efficient.";
	public static string farmDesc2 = "Description: Farms are twice as efficient.";
	public static string farmDesc3 = "Description: Farms are twice as efficient.";
	public static string farmDesc4 = "Description: Farms are twice as efficient.";
	public static string farmDesc5 = "Description: Farms are twice as efficient.";
	public static string farmDesc6 = "Description: Farms are twice as efficient.";
	public static string farmDesc7 = "Description: Farms are twice as efficient.";
	public static string farmDesc8 = "Description: Farms are twice as efficient.";

	/// <summary>
	/// Mine prices rise to 6.5e19; mine7 at 2.5e16 is about ×385 of mine6, and mine8 is ×2600 of
	/// mine7, the largest jump in the group.
	/// </summary>
	public static double mine1 = 750000.0;
	public static double mine2 = 4500000.0;
	public static double mine3 = 50000000.0;
	public static double mine4 = 5000000000.0;
	public static double mine5 = 650000000000.0;
	public static double mine6 = 65000000000000.0;
	public static double mine7 = 25000000000000000.0;
	/// <summary>
	/// mine8 exceeds both long.MaxValue and ulong.MaxValue (about 1.84e19), so converting it to
	/// long or ulong cannot keep its value.
	/// </summary>
	public static double mine8 = 65000000000000000000.0;

	/// <summary>
	/// Names are not unique across groups: mineN5 has the same text as farmN5, so a name alone does
	/// not identify a tier.
	/// </summary>
	public static string mineN1 = "Better Pickaxes";
	public static string mineN2 = "Unbreakable Pickaxes";
	public static string mineN3 = "Bigger Minecarts";
	public static string mineN4 = "More Workers";
	public static string mineN5 = "Optimized workflow";
	public static string mineN6 = "Mining Drills";
	public static string mineN7 = "Gold Mines";
	public static string mineN8 = "Diamond Mines";

	public static string mineDesc1 = "Description: Mines are twice as efficient.";
	public static string mineDesc2 = "Description: Mines are twice as efficient.";
	public static string mineDesc3 = "Description: Mines are twice as efficient.";
	public static string mineDesc4 = "Description: Mines are twice as efficient.";
	public static string mineDesc5 = "Description: Mines are twice as efficient.";
	public static string mineDesc6 = "Description: Mines are twice as efficient.";
	public static string mineDesc7 = "Description: Mines are twice as efficient.";
	public static string mineDesc8 = "Description: Mines are twice as efficient.";

	/// <summary>
	/// Resort prices: resort8 at 3.5e20 is ×7000 of resort7, the largest single step in the resort
	/// table.
	/// </summary>
	public static double resort1 = 9000000.0;
	public static double resort2 = 50000000.0;
	public static double resort3 = 400000000.0;
	public static double resort4 = 40000000000.0;
	public static double resort5 = 3000000000000.0;
	public static double resort6 = 130000000000000.0;
	public static double resort7 = 50000000000000000.0;
	public static double resort8 = 350000000000000000000.0;

	public static string resortN1 = "More Rooms";
	public static string resortN2 = "Bigger Rooms";
	public static string resortN3 = "Better Rooms";
	public static string resortN4 = "Better Service";
	public static string resortN5 = "Richer guests";
	public static string resortN6 = "3 Star Resorts";
	public static string resortN7 = "4 Star Resorts";
	public static string resortN8 = "5 Star Resorts";

	public static string resortDesc1 = "Description: Resorts are twice as efficient.";
	public static string resortDesc2 = "Description: Resorts are twice as efficient.";
	public static string resortDesc3 = "Description: Resorts are twice as efficient.";
	public static string resortDesc4 = "Description: Resorts are twice as efficient.";
	public static string resortDesc5 = "Description: Resorts are twice as efficient.";
	public static string resortDesc6 = "Description: Resorts are twice as efficient.";
	public static string resortDesc7 = "Description: Resorts are twice as efficient.";
	public static string resortDesc8 = "Description: Resorts are twice as efficient.";

	/// <summary>
	/// Bank prices: the step into bank8 is ×5000 (1e17 to 5e20), while the first step, bank1 to
	/// bank2, is ×6.25.
	/// </summary>
	public static double bank1 = 80000000.0;
	public static double bank2 = 500000000.0;
	public static double bank3 = 7500000000.0;
	public static double bank4 = 750000000000.0;
	public static double bank5 = 10000000000000.0;
	public static double bank6 = 200000000000000.0;
	public static double bank7 = 100000000000000000.0;
	public static double bank8 = 500000000000000000000.0;

	public static string bankN1 = "Better interest rates";
	public static string bankN2 = "Exponential interest rates";
	public static string bankN3 = "Bigger investments";
	public static string bankN4 = "Bigger Vaults";
	public static string bankN5 = "More Accountants";
	public static string bankN6 = "Faster Accountants";
	public static string bankN7 = "Better ATMs";
	public static string bankN8 = "Riskier investments";

	public static string bankDesc1 = "Description: Banks are twice as efficient.";
	public static string bankDesc2 = "Description: Banks are twice as efficient.";
	public static string bankDesc3 = "Description: Banks are twice as efficient.";
	public static string bankDesc4 = "Description: Banks are twice as efficient.";
	public static string bankDesc5 = "Description: Banks are twice as efficient.";
	public static string bankDesc6 = "Description: Banks are twice as efficient.";
	public static string bankDesc7 = "Description: Banks are twice as efficient.";
	public static string bankDesc8 = "Description: Banks are twice as efficient.";

	/// <summary>
	/// Printer prices keep the mantissa 1.65 from tier 5 on, stepping ×100 and then ×1000 twice up
	/// to 1.65e23; tier 4 to tier 5 is ×330.
	/// </summary>
	public static double printer1 = 2000000000.0;
	public static double printer2 = 10000000000.0;
	public static double printer3 = 75000000000.0;
	public static double printer4 = 5000000000000.0;
	public static double printer5 = 1650000000000000.0;
	public static double printer6 = 165000000000000000.0;
	public static double printer7 = 165000000000000000000.0;
	public static double printer8 = 165000000000000000000000.0;

	public static string printerN1 = "Better ink";
	public static string printerN2 = "Bigger ink cartridges";
	public static string printerN3 = "Better firmware";
	public static string printerN4 = "Faster printing speed";
	public static string printerN5 = "Bigger paper sheets";
	public static string printerN6 = "Sturdier paper";
	public static string printerN7 = "Energy Saving Printers";
	public static string printerN8 = "Laser Printers";

	public static string printerDesc1 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc2 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc3 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc4 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc5 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc6 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc7 = "Description: Money Printers are twice as efficient.";
	public static string printerDesc8 = "Description: Money Printers are twice as efficient.";

	/// <summary>
	/// Currency prices switch to exponent literals from tier 6; 2.55e18 and 2550000000000000000.0
	/// are the same double, so the notation has no effect on the value.
	/// </summary>
	public static double currency1 = 35000000000.0;
	public static double currency2 = 175000000000.0;
	public static double currency3 = 1250000000000.0;
	public static double currency4 = 125000000000000.0;
	public static double currency5 = 3000000000000000.0;
	public static double currency6 = 2.55e18;
	public static double currency7 = 1.55e21;
	public static double currency8 = 2.55e24;

	public static string currencyN1 = "Faster transaction speed";
	public static string currencyN2 = "Smaller transaction fees";
	public static string currencyN3 = "No transaction fees";
	public static string currencyN4 = "Better wallet software";
	public static string currencyN5 = "Better mining software";
	public static string currencyN6 = "Security improvements";
	public static string currencyN7 = "Publish source code";
	public static string currencyN8 = "Improve overall source code";

	public static string currencyDesc1 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc2 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc3 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc4 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc5 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc6 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc7 = "Description: Crypto Currencies are twice as efficient.";
	public static string currencyDesc8 = "Description: Crypto Currencies are twice as efficient.";

	/// <summary>
	/// Country prices: country6 jumps ×2000 over country5 (5e15 to 1e19), and country8 is about
	/// ×10714 of country7 (3.5e21 to 3.75e25).
	/// </summary>
	public static double country1 = 700000000000.0;
	public static double country2 = 1750000000000.0;
	public static double country3 = 17500000000000.0;
	public static double country4 = 188000000000000.0;
	public static double country5 = 5000000000000000.0;
	public static double country6 = 1e19;
	public static double country7 = 3500000000000000000000.0;
	public static double country8 = 3.75e25;

	public static string countryN1 = "Bigger population";
	public static string countryN2 = "Better employment rates";
	public static string countryN3 = "Better work conditions";
	public static string countryN4 = "Better health care";
	public static string countryN5 = "Better legislation";
	public static string countryN6 = "Lower taxes";
	public static string countryN7 = "Better pension";
	public static string countryN8 = "Increase overall happiness";

	public static string countryDesc1 = "Description: Countries are twice as efficient.";
	public static string countryDesc2 = "Description: Countries are twice as efficient.";
	public static string countryDesc3 = "Description: Countries are twice as efficient.";
	public static string countryDesc4 = "Description: Countries are twice as efficient.";
	public static string countryDesc5 = "Description: Countries are twice as efficient.";
	public static string countryDesc6 = "Description: Countries are twice as efficient.";
	public static string countryDesc7 = "Description: Countries are twice as efficient.";
	public static string countryDesc8 = "Description: Countries are twice as efficient.";

	/// <summary>
	/// Converter prices mix plain and exponent literals; the steps run ×7.14, ×2.5, ×8, ×100, ×150,
	/// ×333 and ×1000.
	/// </summary>
	public static double converter1 = 7000000000000.0;
	public static double converter2 = 50000000000000.0;
	public static double converter3 = 125000000000000.0;
	public static double converter4 = 1000000000000000.0;
	public static double converter5 = 100000000000000000.0;
	public static double converter6 = 15000000000000000000.0;
	public static double converter7 = 5e21;
	public static double converter8 = 5e24;

	public static string converterN1 = "Bigger converters";
	public static string converterN2 = "Better converters";
	public static string converterN3 = "More conversion cores";
	public static string converterN4 = "Better conversion cores";
	public static string converterN5 = "Better operators";
	public static string converterN6 = "Higher quality antimatter";
	public static string converterN7 = "Better conversion ratio";
	public static string converterN8 = "Overclocked Converters";

	public static string converterDesc1 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc2 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc3 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc4 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc5 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc6 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc7 = "Description: Antimatter Converters are twice as efficient.";
	public static string converterDesc8 = "Description: Antimatter Converters are twice as efficient.";

	/// <summary>
	/// Portal prices step ×1000 each from tier 6: 7e21, 7e24, 7e27; portal5 to portal6 is ×2800.
	/// </summary>
	public static double portal1 = 90000000000000.0;
	public static double portal2 = 220000000000000.0;
	public static double portal3 = 1000000000000000.0;
	public static double portal4 = 250000000000000000.0;
	public static double portal5 = 2500000000000000000.0;
	public static double portal6 = 7000000000000000000000.0;
	public static double portal7 = 7000000000000000000000000.0;
	/// <summary>
	/// 7e27 has no exact double; the literal is rounded to the nearest representable value, which
	/// lies within about 1 part in 2^53 of it.
	/// </summary>
	public static double portal8 = 7000000000000000000000000000.0;

	public static string portalN1 = "Sturdier Portal Frames";
	public static string portalN2 = "Bigger Portals";
	public static string portalN3 = "Continent sized Portals";
	public static string portalN4 = "Highway to Money Dimension";
	public static string portalN5 = "Settlement in Money Dimension";
	public static string portalN6 = "Faster bi-dimensional travel";
	public static string portalN7 = "Better portal cores";
	public static string portalN8 = "Infinitely big portals";

	public static string portalDesc1 = "Description: Portals are twice as efficient.";
	public static string portalDesc2 = "Description: Portals are twice as efficient.";
	public static string portalDesc3 = "Description: Portals are twice as efficient.";
	public static string portalDesc4 = "Description: Portals are twice as efficient.";
	public static string portalDesc5 = "Description: Portals are twice as efficient.";
	public static string portalDesc6 = "Description: Portals are twice as efficient.";
	public static string portalDesc7 = "Description: Portals are twice as efficient.";
	public static string portalDesc8 = "Description: Portals are twice as efficient.";

	/// <summary>
	/// Matter generator prices end at mGen8 = 2.5e28, the largest value in the class, against
	/// click1's 75 as the smallest; first-tier prices also rise group by group in declaration
	/// order, from aTap1 at 750 to mGen1 at 8e14.
	/// </summary>
	public static double mGen1 = 800000000000000.0;
	public static double mGen2 = 7000000000000000.0;
	public static double mGen3 = 42000000000000000.0;
	public static double mGen4 = 7.75e17;
	public static double mGen5 = 8000000000000000000.0;
	public static double mGen6 = 25000000000000000000000.0;
	public static double mGen7 = 25000000000000000000000000.0;
	public static double mGen8 = 25000000000000000000000000000.0;

	public static string mGenN1 = "More Generator Cores";
	public static string mGenN2 = "Bigger Generator Cores";
	public static string mGenN3 = "Better Generator Cores";
	public static string mGenN4 = "Better Power Supply";
	public static string mGenN5 = "Efficient Generator Software";
	public static string mGenN6 = "Terraflop Processing Power";
	public static string mGenN7 = "Petaflop Processing Power";
	public static string mGenN8 = "Generator-Generators";

	/// <summary>
	/// mGenDesc8 is the last entry; no array or shared count here records that each group has eight
	/// tiers, so that count exists only in the field suffixes.
	/// </summary>
	public static string mGenDesc1 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc2 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc3 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc4 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc5 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc6 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc7 = "Description: Matter Generators are twice as efficient.";
	public static string mGenDesc8 = "Description: Matter Generators are twice as efficient.";

}
