/*
 * Shows the menu canvas and hides the main canvas on release; unlike mainMenuBTN it never rolls
 * for an interstitial.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class menuBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Canvas mainCanvas;

	public Canvas menuCanvas;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		this.menuCanvas.enabled = true;
		// Only Canvas.enabled changes, so both canvases' GameObjects stay active.
		this.mainCanvas.enabled = false;
	}
}
