/*
 * Closes the ascension confirmation overlay on release without touching any game state.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ascendDenyBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public GameObject Overlay;

	public void OnPointerDown(PointerEventData ped){

	}
	public void OnPointerUp(PointerEventData ped){
		Overlay.SetActive (false);
	}
}
