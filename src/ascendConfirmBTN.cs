/*
 * Carries out an ascension when the confirm button is released. It zeroes money, building counts
 * and upgrade levels on global, then credits the pending levels to ascLevel and ascPoints. Finally
 * it recomputes costs and per-second rates and starts the fade.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ascendConfirmBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public UnityEngine.UI.Image SideCanvasFade;
	public UnityEngine.UI.Image MainCanvasFade;

	public void OnPointerDown(PointerEventData ped){

	}
	public void OnPointerUp(PointerEventData ped){
		//Resets everything and adds the ascLvlToBeAdded to the current ascension points
		if (global.ascLevelToBeAdded >= 0) {
			global.bank = 0;
			global.allTimeBank = 0;

			global.amtAutoTap = 0;
			global.amtFarmer = 0;
			global.amtMoneyFarm = 0;
			global.amtMine = 0;
			global.amtMoneyResort = 0;
			global.amtBank = 0;
			global.amtPrinter = 0;
			global.amtCurrency = 0;
			global.amtCountries = 0;
			global.amtConverter = 0;
			global.amtPortals = 0;
			global.amtMGen = 0;
			global.ulClick = 0;
			global.ulAutoTap = 0;
			global.ulFarmer = 0;
			global.ulMoneyFarm = 0;
			global.ulMine = 0;
			global.ulMoneyResort = 0;
			global.ulBank = 0;
			global.ulPrinter = 0;
			global.ulCurrency = 0;
			global.ulCountries = 0;
			global.ulConverter = 0;
			global.ulPortals = 0;
			global.ulMGen = 0;

			global.amtAscensions++;
			// The same pending amount raises both the lifetime level and the spendable points.
			global.ascLevel += global.ascLevelToBeAdded;
			global.ascPoints += global.ascLevelToBeAdded;

			// Runs after the reset so costs and rates are rebuilt from the zeroed counts.
			global.recalculateCost ();
			global.recalculatePerSecIndiv ();


			// These alphas are the starting point of the fade flagged by doFadeAnimAscension: side
			// canvas fully transparent, main canvas almost opaque.
			SideCanvasFade.color = new Color (SideCanvasFade.color.r, SideCanvasFade.color.g, SideCanvasFade.color.b, 0f);
			MainCanvasFade.color = new Color (MainCanvasFade.color.r, MainCanvasFade.color.g, MainCanvasFade.color.b, 0.99f);

			global.doFadeAnimAscension = true;
		}

	}
}
