/*
 * Buys buildings on release, choosing which one by the text of the buildingType label. Each branch
 * checks the bank against that building's cost field and adds global.buyMult units. It then
 * charges the cost by passing its negative to global.earn. Per-second income and costs are
 * recomputed afterwards. Label text that matches none of the twelve names does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class buildingBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public Text buildingType;


	public void OnPointerDown(PointerEventData ped){
		
	}
	public void OnPointerUp(PointerEventData ped){
		//add it only if we can afford it to this list of buildings
		if (buildingType.text == "AutoTapper") {
			// Nothing is bought when the bank is short; no smaller purchase of fewer than buyMult
			// units is tried.
			if (global.bank >= global.costAutoTap) {
				global.amtAutoTap+=global.buyMult;
				// The cost is charged before recalculateCost runs, so the price deducted is the
				// same one that passed the check.
				global.earn (-global.costAutoTap);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Farmer") {
			if (global.bank >= global.costFarmer) {
				global.amtFarmer+=global.buyMult;
				global.earn (-global.costFarmer);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Money Tree Farm") {
			if (global.bank >= global.costMoneyFarm) {
				global.amtMoneyFarm+=global.buyMult;
				global.earn (-global.costMoneyFarm);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Mine") {
			if (global.bank >= global.costMine) {
				global.amtMine+=global.buyMult;
				global.earn (-global.costMine);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Money Tree Resort") {
			if (global.bank >= global.costMoneyResort) {
				global.amtMoneyResort+=global.buyMult;
				global.earn (-global.costMoneyResort);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Bank") {
			if (global.bank >= global.costBank) {
				global.amtBank+=global.buyMult;
				global.earn (-global.costBank);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Money Printer") {
			if (global.bank >= global.costPrinter) {
				global.amtPrinter+=global.buyMult;
				global.earn (-global.costPrinter);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Crypto Currency") {
			if (global.bank >= global.costCurrency) {
				global.amtCurrency+=global.buyMult;
				global.earn (-global.costCurrency);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Country") {
			if (global.bank >= global.costCountries) {
				global.amtCountries+=global.buyMult;;
				global.earn (-global.costCountries);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Antimatter Converter") {
			if (global.bank >= global.costConverter) {
				global.amtConverter+=global.buyMult;
				global.earn (-global.costConverter);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Portal to Money Dimension") {
			if (global.bank >= global.costPortals) {
				global.amtPortals+=global.buyMult;
				global.earn (-global.costPortals);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		} else if (buildingType.text == "Matter Generator") {
			if (global.bank >= global.costMGen) {
				global.amtMGen+=global.buyMult;
				global.earn (-global.costMGen);
				global.recalculatePerSecIndiv ();
				global.recalculateCost ();
			}
		}
	}
}
