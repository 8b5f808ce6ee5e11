/*
 * Handles the event video-ad button: on release it closes the overlay, resets the video reload
 * counters, and then either queues the reward-doubling video or grants the event reward at once.
 * The event is recognised only by the exact text of the EventType label, and global.ascEventTime 0
 * to 4 selects the reward size. All state lives in static members of global; the button keeps none
 * of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class videoAdEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public GameObject Overlay;
	public Text EventType;
	public GameObject notificationRegularEvent, notificationClickEvent, notificationSuperEvent;

	void Awake()
	{
	}

	/// <summary>
	/// Kept empty but required: Unity sends OnPointerUp only to an object that also implements
	/// IPointerDownHandler.
	/// </summary>
	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped) {
		global.videoAdType = 0;
		Overlay.SetActive (false);
		global.videoAdReloadTries = 0;
		global.framesUntilVideoAdReload = global.framesForVideoAdReload;

		// With a loaded video no reward is given here; only the flag and an event index 0 to 3 are
		// stored, and a label matching none of the four texts leaves the index unchanged.
		if (global.instaEventVid.IsLoaded ()) {
			global.doShowDoublingVideoWhenReady = true;

			if (EventType.text == "Special Money Airdrop") {
				global.eventToDoubleByVid = 0;
			} else if (EventType.text == "Special Boost!") {
				global.eventToDoubleByVid = 1;
			} else if (EventType.text == "Special Tap Production Boost!") {
				global.eventToDoubleByVid = 2;
			} else if (EventType.text == "Special Super Production Boost!") {
				global.eventToDoubleByVid = 3;
			}
		} else {
			global.ReloadFreeInstaVideo();

			// Without a video the reward is granted directly, for example an airdrop with
			// ascEventTime 2 and perSecAmount 50 earns 50 × 120 = 6000; an ascEventTime outside 0
			// to 4 grants nothing.
			if (EventType.text == "Special Money Airdrop") {

				if (global.ascEventTime == 0) {
					global.earn (global.perSecAmount * 60);
				} else if (global.ascEventTime == 1) {
					global.earn (global.perSecAmount * 90);
				} else if (global.ascEventTime == 2) {
					global.earn (global.perSecAmount * 120);
				} else if (global.ascEventTime == 3) {
					global.earn (global.perSecAmount * 180);
				} else if (global.ascEventTime == 4) {
					global.earn (global.perSecAmount * 300);
				}
			} else if (EventType.text == "Special Boost!") {
				if (global.ascEventTime == 0) {
					global.framesRegularBoost = 1800;
				} else if (global.ascEventTime == 1) {
					global.framesRegularBoost = 2700;
				} else if (global.ascEventTime == 2) {
					global.framesRegularBoost = 3600;
				} else if (global.ascEventTime == 3) {
					global.framesRegularBoost = 7200;
				} else if (global.ascEventTime == 4) {
					global.framesRegularBoost = 9000;
				}

				notificationRegularEvent.SetActive (true);

			} else if (EventType.text == "Special Tap Production Boost!") {
				if (global.ascEventTime == 0) {
					global.framesClickBoost = 300;
				} else if (global.ascEventTime == 1) {
					global.framesClickBoost = 600;
				} else if (global.ascEventTime == 2) {
					global.framesClickBoost = 900;
				} else if (global.ascEventTime == 3) {
					global.framesClickBoost = 1200;
				} else if (global.ascEventTime == 4) {
					global.framesClickBoost = 1800;
				}

				notificationClickEvent.SetActive (true);

			} else if (EventType.text == "Special Super Production Boost!") {
				if (global.ascEventTime == 0) {
					global.framesSuperBoost = 600;
				} else if (global.ascEventTime == 1) {
					global.framesSuperBoost = 900;
				} else if (global.ascEventTime == 2) {
					global.framesSuperBoost = 1200;
				} else if (global.ascEventTime == 3) {
					global.framesSuperBoost = 2400;
				} else if (global.ascEventTime == 4) {
					global.framesSuperBoost = 2700;
				}

				notificationSuperEvent.SetActive (true);
			}

			global.recalculatePerSecIndiv ();
		}	
	}
}
