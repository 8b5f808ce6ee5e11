/*
 * Confirms an instant event spawn: the overlay always closes, and a banked spawn, if any, is spent
 * by setting the event countdown to 5 frames.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class instaSpawnEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject Overlay;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		this.Overlay.SetActive(false);
		// With zero or fewer spawns left, nothing is spent and framesToEvent keeps its value.
		if (global.amtEventsSpawnable > 0)
		{
			global.amtEventsSpawnable--;
			global.framesToEvent = 5L;
		}
	}
}
