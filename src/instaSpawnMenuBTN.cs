/*
 * Opens one of two overlays on release, chosen by how many event spawns are banked in
 * global.amtEventsSpawnable.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class instaSpawnMenuBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject Overlay;

	public GameObject AdOverlay;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		if (global.amtEventsSpawnable > 0)
		{
			this.Overlay.SetActive(true);
			return;
		}
		// Zero opens the ad overlay instead; a negative count matches neither branch, so nothing
		// opens.
		if (global.amtEventsSpawnable == 0)
		{
			this.AdOverlay.SetActive(true);
		}
	}
}
