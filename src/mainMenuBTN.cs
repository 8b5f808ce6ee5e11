/*
 * Switches from the main canvas to the menu canvas and, on a rare random roll, flags an
 * interstitial ad for display.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class mainMenuBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Canvas mainCanvas;

	public Canvas menuCanvas;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		this.menuCanvas.enabled = true;
		this.mainCanvas.enabled = false;
		double roll = global.rand.NextDouble();
		// The open window 0.5 < roll < 0.505 is 0.005 wide, so for a roll spread evenly over [0,
		// 1) about one press in 200 sets both flags.
		if (roll > 0.5 && roll < 0.505)
		{
			global.doShowInterstitialWhenReady = true;
			global.framesUntilInterstitial = -1L;
		}
	}
}
