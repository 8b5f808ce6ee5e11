/*
 * Raises one achievement level for the building whose icon this button carries, when a tap is
 * released. Each branch asks achievementHelper for the owned count needed for the next level and
 * compares it with the building's amount in global. It raises the level only when that count is
 * met and the level is below the building's MAX cap. It then recomputes the per-second rates. A
 * single tap raises at most one level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class achievementBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Image upg;

	/// <summary>
	/// Left empty, but Unity only sends pointer-up events to objects that also handle pointer-down.
	/// </summary>
	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		// The branch is picked by the Image's object name. A name that matches no branch makes the
		// tap do nothing.
		string iconName = this.upg.name;
		if (iconName == "AutoTapIcon")
		{
			// Example: with achAutoTap at 2 the requirement is 50, so owning 50 or more auto-taps
			// raises the level to 3. Past level 7 the requirement is -1, which any amount of zero
			// or more meets, so the MAX cap is then the only limit.
			if (achievementHelper.getReqAmountForNextLevel(global.achAutoTap) <= global.amtAutoTap && global.achAutoTap < global.MAXachAutoTap)
			{
				global.achAutoTap++;
				// Recomputed after the increment so the rates use the new level.
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "FarmerIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achFarmer) <= global.amtFarmer && global.achFarmer < global.MAXachFarmer)
			{
				global.achFarmer++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "FarmIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achMoneyFarm) <= global.amtMoneyFarm && global.achMoneyFarm < global.MAXachMoneyFarm)
			{
				global.achMoneyFarm++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "MineIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achMine) <= global.amtMine && global.achMine < global.MAXachMine)
			{
				global.achMine++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "ResortIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achMoneyResort) <= global.amtMoneyResort && global.achMoneyResort < global.MAXachMoneyResort)
			{
				global.achMoneyResort++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "BankIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achBank) <= global.amtBank && global.achBank < global.MAXachBank)
			{
				global.achBank++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "PrinterIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achPrinter) <= global.amtPrinter && global.achPrinter < global.MAXachPrinter)
			{
				global.achPrinter++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "CurrencyIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achCurrency) <= global.amtCurrency && global.achCurrency < global.MAXachCurrency)
			{
				global.achCurrency++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "CountryIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achCountries) <= global.amtCountries && global.achCountries < global.MAXachCountries)
			{
				global.achCountries++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "ConverterIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achConverter) <= global.amtConverter && global.achConverter < global.MAXachConverter)
			{
				global.achConverter++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "PortalIcon")
		{
			if (achievementHelper.getReqAmountForNextLevel(global.achPortals) <= global.amtPortals && global.achPortals < global.MAXachPortals)
			{
				global.achPortals++;
				global.recalculatePerSecIndiv();
			}
		}
		else if (iconName == "mGenIcon" && achievementHelper.getReqAmountForNextLevel(global.achMGen) <= global.amtMGen && global.achMGen < global.MAXachMGen)
		{
			global.achMGen++;
			global.recalculatePerSecIndiv();
		}
	}
}
