/*
 * Grants a regular event's reward when its accept button is released. The overlay closes, the
 * label text picks a money airdrop or one of three timed boosts, and global.ascEventTime (0 to 4)
 * picks the size. Boosts also show their notification, and per-second figures are recomputed last.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class normalEventAccept : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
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
		// Matching is exact and case-sensitive on the displayed label, so any change to its
		// wording must be mirrored here; unknown text grants nothing.
		if (this.EventType.text == "Money Airdrop")
		{
			// Tiers 0 to 4 pay perSecAmount times 60, 90, 120, 180 or 300; for example,
			// perSecAmount 10 at tier 2 earns 1200, and any other tier value earns nothing.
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
		else if (this.EventType.text == "Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				// Assignment replaces any boost already running, so accepting mid-boost resets the
				// remaining frames to the tier value rather than adding to them.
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
		else if (this.EventType.text == "Tap Production Boost!")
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
		else if (this.EventType.text == "Super Production Boost!")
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
			this.notificationSuperEvent.SetActive(true);
		}
		// Runs after every branch, so the recomputation sees the boost counters just written.
		global.recalculatePerSecIndiv();
	}
}
