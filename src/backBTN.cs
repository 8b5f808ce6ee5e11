/*
 * Leaves the menu on release by enabling the main canvas and disabling the menu canvas.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class backBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public Canvas mainCanvas;
	public Canvas menuCanvas;

	public void OnPointerDown(PointerEventData ped){

	}
	public void OnPointerUp(PointerEventData ped){
		//Reverse, because it's confusing otherwise
		mainCanvas.enabled = true;
		menuCanvas.enabled = false;

	}
}
