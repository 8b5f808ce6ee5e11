/*
 * Shows its assigned overlay on release; nothing here hides it again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class showGenericOverlay : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject Overlay;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		this.Overlay.SetActive(true);
	}
}
