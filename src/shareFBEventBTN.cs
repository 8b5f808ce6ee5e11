/*
 * Shares the player's total on Facebook, then grants a special event's reward. It builds a share
 * link whose quote embeds global.allAscensionBank as formatted by global.prettify, opens it, and
 * closes the overlay. It then applies the same doubled table as rateEventBTN, keyed by label text
 * and global.ascEventTime.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class shareFBEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public GameObject Overlay;

	public Text EventType;

	public GameObject notificationRegularEvent;

	public GameObject notificationClickEvent;

	public GameObject notificationSuperEvent;

	private void Awake()
	{
	}

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		// The prefix and suffix are already percent-encoded; only the total is encoded at run
		// time.
		string urlPrefix = "https://www.facebook.com/sharer.php?u=https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.quanorio.cashclicker&quote=I%20made%20";
		string urlSuffix = "%20%24%20in%20this%20awesome%20game%21";
		string total = global.prettify(global.allAscensionBank);
		// Only spaces and dots get encoded, so if prettify returned "1.5 million" the link would
		// carry "1%2E5%20million"; any other reserved character in its output passes through
		// unchanged.
		total = total.Replace(" ", "%20");
		total = total.Replace(".", "%2E");
		string url = urlPrefix + total + urlSuffix;
		// The reward below is granted right after the link opens; nothing checks whether a post
		// was made.
		Application.OpenURL(url);
		this.Overlay.SetActive(false);
		// For tiers 0 to 4 an airdrop pays perSecAmount times 120, 180, 240, 360 or 600; other
		// tiers pay nothing.
		if (this.EventType.text == "Special Money Airdrop")
		{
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
				// Counters are overwritten, not added to, so an active boost restarts at the
				// tier's length.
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
		// Always runs last, so per-second figures reflect any boost just set.
		global.recalculatePerSecIndiv();
	}
}
