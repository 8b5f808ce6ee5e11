/*
 * Rewards the follow action offered in a special event. On release it counts the showing, opens
 * the follow page through Application.OpenURL and closes the overlay. It then grants the doubled
 * reward for the event whose title is in EventType. Airdrops add money at once, while boosts set a
 * frame counter on global and show the matching notification. Per-second rates are recomputed at
 * the end in every case.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class followEventBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public GameObject Overlay;
	public Text EventType;


	public GameObject notificationRegularEvent;
	public GameObject notificationClickEvent;
	public GameObject notificationSuperEvent;


	public void OnPointerDown(PointerEventData ped){

	}
	public void OnPointerUp(PointerEventData ped){
		// eventPopupClick stops offering the follow panel once this counter reaches 2.
		global.timesFollowEventShown++;
		Application.OpenURL("https://twitter.com/intent/follow?screen_name=example_studio");
		Overlay.SetActive (false);

		//Figure out which event type we got or not
		if (EventType.text == "Special Money Airdrop") {
			if (global.ascEventTime == 0) {
				// Grants twice the seconds the popup described, e.g. 120 at level 0 against the 60
				// shown. It uses the current perSecAmount, which can differ from the figure
				// displayed.
				global.earn (global.perSecAmount * 120);
			} else if (global.ascEventTime == 1) {
				global.earn (global.perSecAmount * 180);
			} else if (global.ascEventTime == 2) {
				global.earn (global.perSecAmount * 240);
			} else if (global.ascEventTime == 3) {
				global.earn (global.perSecAmount * 360);
			} else if (global.ascEventTime == 4) {
				global.earn (global.perSecAmount * 600);
			}


		} else if (EventType.text == "Special Boost!") {
			if (global.ascEventTime == 0) {
				// Each frame count is the popup's seconds × 2 × 60: 3600 = 30 × 2 × 60 at level 0
				// and 18000 = 150 × 2 × 60 at level 4. The tap and super boost values follow the
				// same rule.
				global.framesRegularBoost = 3600;
			} else if (global.ascEventTime == 1) {
				global.framesRegularBoost = 5400;
			} else if (global.ascEventTime == 2) {
				global.framesRegularBoost = 7200;
			} else if (global.ascEventTime == 3) {
				global.framesRegularBoost = 14400;
			} else if (global.ascEventTime == 4) {
				global.framesRegularBoost = 18000;
			}
			notificationRegularEvent.SetActive (true);

		} else if (EventType.text == "Special Tap Production Boost!") {
			if (global.ascEventTime == 0) {
				global.framesClickBoost = 600;
			} else if (global.ascEventTime == 1) {
				global.framesClickBoost = 1200;
			} else if (global.ascEventTime == 2) {
				global.framesClickBoost = 1800;
			} else if (global.ascEventTime == 3) {
				global.framesClickBoost = 2400;
			} else if (global.ascEventTime == 4) {
				global.framesClickBoost = 3600;
			}
			notificationClickEvent.SetActive (true);

		} else if (EventType.text == "Special Super Production Boost!") {
			if (global.ascEventTime == 0) {
				global.framesSuperBoost = 1200;
			} else if (global.ascEventTime == 1) {
				global.framesSuperBoost = 1800;
			} else if (global.ascEventTime == 2) {
				global.framesSuperBoost = 2400;
			} else if (global.ascEventTime == 3) {
				global.framesSuperBoost = 4800;
			} else if (global.ascEventTime == 4) {
				global.framesSuperBoost = 5400;
			}
			notificationSuperEvent.SetActive (true);
		}
		global.recalculatePerSecIndiv ();


	}
}
