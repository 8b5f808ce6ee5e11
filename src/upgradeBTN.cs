/*
 * Turns a release on an upgrade button into a purchase: the name of the linked image picks one
 * upgrade track, and each track raises one level in the shared static global state when the player
 * can pay. Money-bought tracks look up the next tier's price in upgradeHelper by the current level
 * and require global.bank to cover it. They then raise the level, pass the negated price to
 * global.earn and call global.recalculatePerSecIndiv. Ascension tracks instead price through
 * ascUpgradeHelper getters and pay from global.ascPoints directly. At most one level is bought per
 * release, and a failed check changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Sits on a UI object that receives pointer events. One component handles every kind of upgrade,
/// so the same script can be placed on many buttons that differ only in which image upg points to.
/// </summary>
public class upgradeBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	/// <summary>
	/// Image whose GameObject name selects the upgrade track in OnPointerUp. Component.name returns
	/// the owning GameObject's name, so renaming that object in the scene changes which branch runs
	/// or stops all of them. It must be assigned, since reading name from an unassigned reference
	/// throws before any branch is reached.
	/// </summary>
	public Image upg;

	/// <summary>
	/// Empty, but still needed: Unity's event system delivers a pointer-up only to an object that
	/// took the matching pointer-down, so dropping this interface would stop OnPointerUp from ever
	/// firing.
	/// </summary>
	public void OnPointerDown(PointerEventData ped)
	{
	}

	/// <summary>
	/// Buys on release rather than on press. Unity sends the release to the object that got the
	/// press even when the pointer is let go elsewhere, so dragging off the button and releasing
	/// still buys. The name chain is tested top to bottom with exact, case-sensitive string
	/// compares. A name that matches none of them falls through with no effect.
	/// </summary>
	public void OnPointerUp(PointerEventData ped)
	{
		// Read once so every comparison below uses the same value. For example, an image on a
		// GameObject named ClickIcon takes the first branch and no other.
		string iconName = upg.name;

		// Tap upgrade track with seventeen priced tiers, click1 through click17, the longest
		// ladder of all tracks here.
		if(iconName == "ClickIcon")
		{
			// The cap check comes first, so at the maximum level no price is looked up and the
			// bank is not touched. Inside, the level picks its tier: level n pays
			// upgradeHelper.click(n+1), so a player at level 0 pays click1 and a player at level
			// 16 pays click17. If MAXulClick allows a level that has no branch below, a release at
			// that level leaves all state as it is.
			if(global.ulClick < global.MAXulClick)
			{
				// The branches are mutually exclusive else-ifs on the level as it was on entry, so
				// the increment inside one branch cannot carry the same release into the next
				// tier. Buying two tiers takes two releases.
				if(global.ulClick == 0)
				{
					// Affordability uses >=, so an exact balance is enough: with a bank of 400 and
					// a click1 price of 400 the purchase goes through. With 399 nothing changes
					// and no message is given.
					if(global.bank >= upgradeHelper.click1)
					{
						// Every money branch runs level, then payment, then recalculation. All
						// three run together, or none run when the bank check fails.
						global.ulClick++;
						// Payment goes through global.earn with the price negated rather than by
						// writing global.bank here, unlike the ascension branches further down
						// that subtract from ascPoints directly.
						global.earn(-upgradeHelper.click1);
						// Runs after both the level and the payment are updated, so it works from
						// the new level. The same three-step sequence repeats in every money tier
						// below.
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 1)
				{
					if(global.bank >= upgradeHelper.click2)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 2)
				{
					if(global.bank >= upgradeHelper.click3)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 3)
				{
					if(global.bank >= upgradeHelper.click4)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 4)
				{
					if(global.bank >= upgradeHelper.click5)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 5)
				{
					if(global.bank >= upgradeHelper.click6)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 6)
				{
					if(global.bank >= upgradeHelper.click7)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 7)
				{
					if(global.bank >= upgradeHelper.click8)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click8);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 8)
				{
					if(global.bank >= upgradeHelper.click9)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click9);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 9)
				{
					if(global.bank >= upgradeHelper.click10)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click10);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 10)
				{
					if(global.bank >= upgradeHelper.click11)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click11);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 11)
				{
					if(global.bank >= upgradeHelper.click12)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click12);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 12)
				{
					if(global.bank >= upgradeHelper.click13)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click13);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 13)
				{
					if(global.bank >= upgradeHelper.click14)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click14);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 14)
				{
					if(global.bank >= upgradeHelper.click15)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click15);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 15)
				{
					if(global.bank >= upgradeHelper.click16)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click16);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulClick == 16)
				{
					// Last tier of the tap track, taking the level from 16 to 17 at the price
					// click17. A later release finds either the cap reached or no branch for level
					// 17.
					if(global.bank >= upgradeHelper.click17)
					{
						global.ulClick++;
						global.earn(-upgradeHelper.click17);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "AutoTapIcon")
		{
			// The auto-tap track follows the tap pattern with eight tiers, aTap1 to aTap8 for
			// levels 0 to 7. At level 3, for example, a release pays aTap4 and the level becomes
			// 4.
			if(global.ulAutoTap < global.MAXulAutoTap)
			{
				if(global.ulAutoTap == 0)
				{
					if(global.bank >= upgradeHelper.aTap1)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 1)
				{
					if(global.bank >= upgradeHelper.aTap2)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 2)
				{
					if(global.bank >= upgradeHelper.aTap3)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 3)
				{
					if(global.bank >= upgradeHelper.aTap4)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 4)
				{
					if(global.bank >= upgradeHelper.aTap5)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 5)
				{
					if(global.bank >= upgradeHelper.aTap6)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 6)
				{
					if(global.bank >= upgradeHelper.aTap7)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulAutoTap == 7)
				{
					// Final auto-tap tier. From level 8 on, no branch of this track matches,
					// whatever MAXulAutoTap holds.
					if(global.bank >= upgradeHelper.aTap8)
					{
						global.ulAutoTap++;
						global.earn(-upgradeHelper.aTap8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "FarmerIcon")
		{
			// Farmer track with eight tiers priced farmer1 to farmer8. It uses the same
			// level-indexed lookup, cap check and charge-then-recalculate order as the tap track.
			if(global.ulFarmer < global.MAXulFarmer)
			{
				if(global.ulFarmer == 0)
				{
					if(global.bank >= upgradeHelper.farmer1)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 1)
				{
					if(global.bank >= upgradeHelper.farmer2)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 2)
				{
					if(global.bank >= upgradeHelper.farmer3)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 3)
				{
					if(global.bank >= upgradeHelper.farmer4)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 4)
				{
					if(global.bank >= upgradeHelper.farmer5)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 5)
				{
					if(global.bank >= upgradeHelper.farmer6)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 6)
				{
					if(global.bank >= upgradeHelper.farmer7)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulFarmer == 7)
				{
					if(global.bank >= upgradeHelper.farmer8)
					{
						global.ulFarmer++;
						global.earn(-upgradeHelper.farmer8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "FarmIcon")
		{
			// The image name FarmIcon drives the ulMoneyFarm level and the farm1 to farm8 prices.
			// The name and the counter differ, so a search for one will not find the other.
			if(global.ulMoneyFarm < global.MAXulMoneyFarm)
			{
				if(global.ulMoneyFarm == 0)
				{
					if(global.bank >= upgradeHelper.farm1)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 1)
				{
					if(global.bank >= upgradeHelper.farm2)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 2)
				{
					if(global.bank >= upgradeHelper.farm3)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 3)
				{
					if(global.bank >= upgradeHelper.farm4)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 4)
				{
					if(global.bank >= upgradeHelper.farm5)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 5)
				{
					if(global.bank >= upgradeHelper.farm6)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 6)
				{
					if(global.bank >= upgradeHelper.farm7)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyFarm == 7)
				{
					if(global.bank >= upgradeHelper.farm8)
					{
						global.ulMoneyFarm++;
						global.earn(-upgradeHelper.farm8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "MineIcon")
		{
			// Mine track with eight tiers, mine1 to mine8. It has the same shape as the tracks
			// above, so a change to the purchase rules has to be made in each copy.
			if(global.ulMine < global.MAXulMine)
			{
				if(global.ulMine == 0)
				{
					if(global.bank >= upgradeHelper.mine1)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 1)
				{
					if(global.bank >= upgradeHelper.mine2)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 2)
				{
					if(global.bank >= upgradeHelper.mine3)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 3)
				{
					if(global.bank >= upgradeHelper.mine4)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 4)
				{
					if(global.bank >= upgradeHelper.mine5)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 5)
				{
					if(global.bank >= upgradeHelper.mine6)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 6)
				{
					if(global.bank >= upgradeHelper.mine7)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMine == 7)
				{
					if(global.bank >= upgradeHelper.mine8)
					{
						global.ulMine++;
						global.earn(-upgradeHelper.mine8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "ResortIcon")
		{
			// ResortIcon maps to the ulMoneyResort level and the resort1 to resort8 prices.
			if(global.ulMoneyResort < global.MAXulMoneyResort)
			{
				if(global.ulMoneyResort == 0)
				{
					if(global.bank >= upgradeHelper.resort1)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 1)
				{
					if(global.bank >= upgradeHelper.resort2)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 2)
				{
					if(global.bank >= upgradeHelper.resort3)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 3)
				{
					if(global.bank >= upgradeHelper.resort4)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 4)
				{
					if(global.bank >= upgradeHelper.resort5)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 5)
				{
					if(global.bank >= upgradeHelper.resort6)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 6)
				{
					if(global.bank >= upgradeHelper.resort7)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMoneyResort == 7)
				{
					if(global.bank >= upgradeHelper.resort8)
					{
						global.ulMoneyResort++;
						global.earn(-upgradeHelper.resort8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "BankIcon")
		{
			// BankIcon raises ulBank, a level counter separate from global.bank, which is the
			// balance it is paid from. The affordability check and the earn call below still use
			// the balance, not the counter.
			if(global.ulBank < global.MAXulBank)
			{
				if(global.ulBank == 0)
				{
					if(global.bank >= upgradeHelper.bank1)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 1)
				{
					if(global.bank >= upgradeHelper.bank2)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 2)
				{
					if(global.bank >= upgradeHelper.bank3)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 3)
				{
					if(global.bank >= upgradeHelper.bank4)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 4)
				{
					if(global.bank >= upgradeHelper.bank5)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 5)
				{
					if(global.bank >= upgradeHelper.bank6)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 6)
				{
					if(global.bank >= upgradeHelper.bank7)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulBank == 7)
				{
					if(global.bank >= upgradeHelper.bank8)
					{
						global.ulBank++;
						global.earn(-upgradeHelper.bank8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "PrinterIcon")
		{
			// Printer track with prices printer1 to printer8, keyed on ulPrinter.
			if(global.ulPrinter < global.MAXulPrinter)
			{
				if(global.ulPrinter == 0)
				{
					if(global.bank >= upgradeHelper.printer1)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 1)
				{
					if(global.bank >= upgradeHelper.printer2)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 2)
				{
					if(global.bank >= upgradeHelper.printer3)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 3)
				{
					if(global.bank >= upgradeHelper.printer4)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 4)
				{
					if(global.bank >= upgradeHelper.printer5)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 5)
				{
					if(global.bank >= upgradeHelper.printer6)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 6)
				{
					if(global.bank >= upgradeHelper.printer7)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPrinter == 7)
				{
					if(global.bank >= upgradeHelper.printer8)
					{
						global.ulPrinter++;
						global.earn(-upgradeHelper.printer8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "CurrencyIcon")
		{
			// CurrencyIcon raises ulCurrency, priced currency1 to currency8.
			if(global.ulCurrency < global.MAXulCurrency)
			{
				if(global.ulCurrency == 0)
				{
					if(global.bank >= upgradeHelper.currency1)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 1)
				{
					if(global.bank >= upgradeHelper.currency2)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 2)
				{
					if(global.bank >= upgradeHelper.currency3)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 3)
				{
					if(global.bank >= upgradeHelper.currency4)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 4)
				{
					if(global.bank >= upgradeHelper.currency5)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 5)
				{
					if(global.bank >= upgradeHelper.currency6)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 6)
				{
					if(global.bank >= upgradeHelper.currency7)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCurrency == 7)
				{
					if(global.bank >= upgradeHelper.currency8)
					{
						global.ulCurrency++;
						global.earn(-upgradeHelper.currency8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "CountryIcon")
		{
			// CountryIcon uses the plural counter ulCountries with the singular price names
			// country1 to country8.
			if(global.ulCountries < global.MAXulCountries)
			{
				if(global.ulCountries == 0)
				{
					if(global.bank >= upgradeHelper.country1)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 1)
				{
					if(global.bank >= upgradeHelper.country2)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 2)
				{
					if(global.bank >= upgradeHelper.country3)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 3)
				{
					if(global.bank >= upgradeHelper.country4)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 4)
				{
					if(global.bank >= upgradeHelper.country5)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 5)
				{
					if(global.bank >= upgradeHelper.country6)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 6)
				{
					if(global.bank >= upgradeHelper.country7)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulCountries == 7)
				{
					if(global.bank >= upgradeHelper.country8)
					{
						global.ulCountries++;
						global.earn(-upgradeHelper.country8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "ConverterIcon")
		{
			// Converter track, converter1 to converter8, on ulConverter.
			if(global.ulConverter < global.MAXulConverter)
			{
				if(global.ulConverter == 0)
				{
					if(global.bank >= upgradeHelper.converter1)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 1)
				{
					if(global.bank >= upgradeHelper.converter2)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 2)
				{
					if(global.bank >= upgradeHelper.converter3)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 3)
				{
					if(global.bank >= upgradeHelper.converter4)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 4)
				{
					if(global.bank >= upgradeHelper.converter5)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 5)
				{
					if(global.bank >= upgradeHelper.converter6)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 6)
				{
					if(global.bank >= upgradeHelper.converter7)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulConverter == 7)
				{
					if(global.bank >= upgradeHelper.converter8)
					{
						global.ulConverter++;
						global.earn(-upgradeHelper.converter8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "PortalIcon")
		{
			// PortalIcon raises ulPortals, priced portal1 to portal8, with the same eight-tier
			// ladder.
			if(global.ulPortals < global.MAXulPortals)
			{
				if(global.ulPortals == 0)
				{
					if(global.bank >= upgradeHelper.portal1)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 1)
				{
					if(global.bank >= upgradeHelper.portal2)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 2)
				{
					if(global.bank >= upgradeHelper.portal3)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 3)
				{
					if(global.bank >= upgradeHelper.portal4)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 4)
				{
					if(global.bank >= upgradeHelper.portal5)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 5)
				{
					if(global.bank >= upgradeHelper.portal6)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 6)
				{
					if(global.bank >= upgradeHelper.portal7)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulPortals == 7)
				{
					if(global.bank >= upgradeHelper.portal8)
					{
						global.ulPortals++;
						global.earn(-upgradeHelper.portal8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "mGenIcon")
		{
			// Matched against mGenIcon with a lowercase first letter. The comparison is
			// case-sensitive, so a GameObject named MGenIcon would reach no branch at all. The
			// prices mGen1 to mGen8 follow the same level-to-tier rule as above.
			if(global.ulMGen < global.MAXulMGen)
			{
				if(global.ulMGen == 0)
				{
					if(global.bank >= upgradeHelper.mGen1)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen1);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 1)
				{
					if(global.bank >= upgradeHelper.mGen2)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen2);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 2)
				{
					if(global.bank >= upgradeHelper.mGen3)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen3);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 3)
				{
					if(global.bank >= upgradeHelper.mGen4)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen4);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 4)
				{
					if(global.bank >= upgradeHelper.mGen5)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen5);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 5)
				{
					if(global.bank >= upgradeHelper.mGen6)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen6);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 6)
				{
					if(global.bank >= upgradeHelper.mGen7)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen7);
						global.recalculatePerSecIndiv();
					}
				}
				else if(global.ulMGen == 7)
				{
					if(global.bank >= upgradeHelper.mGen8)
					{
						global.ulMGen++;
						global.earn(-upgradeHelper.mGen8);
						global.recalculatePerSecIndiv();
					}
				}
			}
		}

		else if(iconName == "BGRateIcon")
		{
			// From here on, the ascension tracks have one branch each instead of a tier ladder.
			// The price comes from an ascUpgradeHelper getter and is paid from global.ascPoints,
			// not global.bank, so money never buys these levels.
			if(global.ascBGrate < global.MAXascBGrate)
			{
				// The getter is called here and again for the deduction. Both calls come before
				// the level increment, and nothing in this method changes state between them.
				if(global.ascPoints >= ascUpgradeHelper.getBGprodRatePrice())
				{
					// Deducted directly with -= instead of through global.earn. With an exact
					// balance, for example 5 points against a price of 5, ascPoints ends at 0.
					global.ascPoints -= ascUpgradeHelper.getBGprodRatePrice();
					// No recalculatePerSecIndiv follows this level rise. Of the ascension tracks,
					// only achievement, upgrade percentage and tap rate call it.
					global.ascBGrate++;
				}
			}
		}

		else if(iconName == "BGTimeIcon")
		{
			// Same single-step pattern for ascBGtime, priced by getBGprodTimePrice and capped by
			// MAXascBGtime.
			if(global.ascBGtime < global.MAXascBGtime)
			{
				if(global.ascPoints >= ascUpgradeHelper.getBGprodTimePrice())
				{
					global.ascPoints -= ascUpgradeHelper.getBGprodTimePrice();
					global.ascBGtime++;
				}
			}
		}

		else if(iconName == "AchievementIcon")
		{
			// Achievement track, paid in ascension points like its neighbours.
			if(global.ascAchievement < global.MAXascAchievement)
			{
				if(global.ascPoints >= ascUpgradeHelper.getAchievementPrice())
				{
					global.ascPoints -= ascUpgradeHelper.getAchievementPrice();
					global.ascAchievement++;
					// One of the three ascension branches that recalculate. It runs after the
					// increment, so the recalculation sees the new ascAchievement.
					global.recalculatePerSecIndiv();
				}
			}
		}

		else if(iconName == "UpPercentIcon")
		{
			// Priced by getUpgradePercentagePrice and capped by MAXascUpgradePercentage. Its level
			// rise is followed by a recalculation below.
			if(global.ascUpgradePercentage < global.MAXascUpgradePercentage)
			{
				if(global.ascPoints >= ascUpgradeHelper.getUpgradePercentagePrice())
				{
					global.ascPoints -= ascUpgradeHelper.getUpgradePercentagePrice();
					global.ascUpgradePercentage++;
					global.recalculatePerSecIndiv();
				}
			}
		}

		else if(iconName == "EventRateIcon")
		{
			// Event-rate track: it deducts points and raises ascEventRate without recalculating.
			if(global.ascEventRate < global.MAXascEventRate)
			{
				if(global.ascPoints >= ascUpgradeHelper.getEventRatePrice())
				{
					global.ascPoints -= ascUpgradeHelper.getEventRatePrice();
					global.ascEventRate++;
				}
			}
		}

		else if(iconName == "EventTimeIcon")
		{
			// The event-time track mirrors the event-rate one, with its own price getter and cap.
			if(global.ascEventTime < global.MAXascEventTime)
			{
				if(global.ascPoints >= ascUpgradeHelper.getEventTimePrice())
				{
					global.ascPoints -= ascUpgradeHelper.getEventTimePrice();
					global.ascEventTime++;
				}
			}
		}

		else if(iconName == "TapPercentIcon")
		{
			// Tap-rate track. As with achievement and upgrade percentage, its level rise is
			// followed by global.recalculatePerSecIndiv.
			if(global.ascTapRate < global.MAXascTapRate)
			{
				if(global.ascPoints >= ascUpgradeHelper.getTapRatePrice())
				{
					global.ascPoints -= ascUpgradeHelper.getTapRatePrice();
					global.ascTapRate++;
					global.recalculatePerSecIndiv();
				}
			}
		}

		else if(iconName == "DoubleTapIcon")
		{
			// Last branch of the chain: DoubleTapIcon raises ascDoubleTaps. Any name not matched
			// by now leaves all state unchanged.
			if(global.ascDoubleTaps < global.MAXascDoubleTaps)
			{
				if(global.ascPoints >= ascUpgradeHelper.getDoubleTapsPrice())
				{
					// Same pay-then-raise order as the other ascension branches, and, like them,
					// at most one level per release.
					global.ascPoints -= ascUpgradeHelper.getDoubleTapsPrice();
					global.ascDoubleTaps++;
				}
			}
		}
	}
}
