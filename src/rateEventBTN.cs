/*
 * Handles the rate option of a special event. It counts the showing, opens a fixed Google Play
 * store page, closes the overlay, and grants the reward picked by label text and
 * global.ascEventTime. Each amount is double what specialEventAccept grants for the same label and
 * tier, and both share buttons repeat this table exactly.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class rateEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject Overlay;

	public Text EventType;

	public GameObject notificationRegularEvent;

	public GameObject notificationClickEvent;

	public GameObject notificationSuperEvent;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		// Incremented on every press, before the page opens, whatever the player then does there.
		global.timesRateEventShown++;
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.quanorio.cashclicker");
		this.Overlay.SetActive(false);
		// The reward follows OpenURL directly, and nothing here waits on the opened page. Matching
		// is exact, so a regular label such as "Money Airdrop" grants nothing here.
		if (this.EventType.text == "Special Money Airdrop")
		{
			// Tiers 0 to 4 pay perSecAmount times 120, 180, 240, 360 or 600; for example,
			// perSecAmount 5 at tier 4 earns 3000, and other tiers earn nothing.
			if (global.ascEventTime == 0L)
			{
				global.earn(global.perSecAmount * 120.0);
			}
			else if (global.ascEventTime == 1L)
			{
				global.earn(global.perSecAmount * 180.0);
			}
			else if (global.ascEventTime == 2L)
			{
				global.earn(global.perSecAmount * 240.0);
			}
			else if (global.ascEventTime == 3L)
			{
				global.earn(global.perSecAmount * 360.0);
			}
			else if (global.ascEventTime == 4L)
			{
				global.earn(global.perSecAmount * 600.0);
			}
		}
		else if (this.EventType.text == "Special Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				// Replaces rather than extends any regular boost already running.
				global.framesRegularBoost = 3600L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesRegularBoost = 5400L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesRegularBoost = 7200L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesRegularBoost = 14400L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesRegularBoost = 18000L;
			}
			this.notificationRegularEvent.SetActive(true);
		}
		else if (this.EventType.text == "Special Tap Production Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				global.framesClickBoost = 600L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesClickBoost = 1200L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesClickBoost = 1800L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesClickBoost = 2400L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesClickBoost = 3600L;
			}
			this.notificationClickEvent.SetActive(true);
		}
		else if (this.EventType.text == "Special Super Production Boost!")
		{
			if (global.ascEventTime == 0L)
			{
				global.framesSuperBoost = 1200L;
			}
			else if (global.ascEventTime == 1L)
			{
				global.framesSuperBoost = 1800L;
			}
			else if (global.ascEventTime == 2L)
			{
				global.framesSuperBoost = 2400L;
			}
			else if (global.ascEventTime == 3L)
			{
				global.framesSuperBoost = 4800L;
			}
			else if (global.ascEventTime == 4L)
			{
				global.framesSuperBoost = 5400L;
			}
			this.notificationSuperEvent.SetActive(true);
		}
		// Runs for every label, after the counters are written.
		global.recalculatePerSecIndiv();
	}
}
