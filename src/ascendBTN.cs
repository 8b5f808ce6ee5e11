/*
 * Opens the ascension confirmation overlay on release, but only when at least one ascension level
 * is pending.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ascendBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public GameObject Overlay;

	public void OnPointerDown(PointerEventData ped){
		
	}
	public void OnPointerUp(PointerEventData ped){
		if (global.ascLevelToBeAdded >= 1) {
			Overlay.SetActive (true);
		}
	}
}
