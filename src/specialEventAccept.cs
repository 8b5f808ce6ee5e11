/*
 * Grants a special event's reward through the plain accept button. The overlay closes, the
 * "Special" label picks an airdrop or a boost, and global.ascEventTime (0 to 4) picks the size.
 * Amounts equal normalEventAccept's and are half of what rateEventBTN and the share buttons grant
 * for the same label and tier.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class specialEventAccept : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject OverlayToHide;

	public Text EventType;

	public GameObject notificationRegularEvent;

	public GameObject notificationClickEvent;

	public GameObject notificationSuperEvent;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		this.OverlayToHide.SetActive(false);
		// An unmatched label, such as a regular event's "Money Airdrop", grants nothing here, but
		// it still closes the overlay and triggers the recalculation.
		if (this.EventType.text == "Special Money Airdrop")
		{
			// Payout is perSecAmount times 60, 90, 120, 180 or 300; for example, tier 3 with
			// perSecAmount 4 earns 720, and other tier values earn nothing.
			if (global.ascEventTime == 0L)
			{
				global.earn(global.perSecAmount * 60.0);
			}
			else if (global.ascEventTime == 1L)
			{
				global.earn(global.perSecAmount * 90.0);
			}
			else if (global.ascEventTime == 2L)
			{
				global.earn(global.perSecAmount * 120.0);
			}
			else if (global.ascEventTime == 3L)
			{
				global.earn(global.perSecAmount * 180.0);
			}
			else if (global.ascEventTime == 4L)
			{
				global.earn(global.perSecAmount * 300.0);
			}
		}
		else if (this.EventType.text == "Special Boost!")
		{
			// Writing the counter replaces any remaining boost frames instead of adding to them.
			if (global.ascEventTime == 0L)
			{
				global.framesRegularBoost = 1800L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesRegularBoost = 2700L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesRegularBoost = 3600L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesRegularBoost = 7200L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesRegularBoost = 9000L;
			}
			this.notificationRegularEvent.SetActive(true);
		}
		else if (this.EventType.text == "Special Tap Production Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				global.framesClickBoost = 300L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesClickBoost = 600L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesClickBoost = 900L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesClickBoost = 1200L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesClickBoost = 1800L;
			}
			this.notificationClickEvent.SetActive(true);
		}
		else if (this.EventType.text == "Special Super Production Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				global.framesSuperBoost = 600L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesSuperBoost = 900L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesSuperBoost = 1200L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesSuperBoost = 2400L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesSuperBoost = 2700L;
			}
			// The notification appears even when the tier was outside 0 to 4 and no boost was set.
			this.notificationSuperEvent.SetActive(true);
		}
		// Runs after every branch, so the recomputation reads the counters just written.
		global.recalculatePerSecIndiv();
	}
}
