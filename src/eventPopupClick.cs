/*
 * Handles a tap on the event popup by hiding it, showing the event overlay, counting the trigger
 * and randomly building a normal or a special event window. Normal events pick one of four kinds
 * and write text whose durations and amounts follow global.ascEventTime. Special events pick the
 * same kinds with the same odds through determineSpecialEventType, then pick one of four action
 * panels. All choices draw from the shared global.rand: two draws for a normal event, three for a
 * special one. This class only writes text and toggles windows; it grants no money or boost
 * itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class eventPopupClick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public Image PopupToDisable;

	public Text NormalEventTitle;
	public Text NormalEventDesc;

	public Text SpecialEventTitle;
	public Text SpecialEventDesc;

	public GameObject Overlay;
	public GameObject NormalEventWindow;
	public GameObject SpecialEventWindow;
	public GameObject RatePanel;
	public GameObject FollowPanel;
	public GameObject SharePanel;
	public GameObject VideoAdPanel;

	public void OnPointerDown(PointerEventData ped){
		
	}
	public void OnPointerUp(PointerEventData ped){
		// Disabling the Image component hides the popup graphic and stops its raycasts while its
		// GameObject stays active.
		PopupToDisable.enabled = false;
		Overlay.SetActive (true);

		// Counted on every tap, before the roll decides the event type.
		global.totEventsTriggered++;

		if (global.rand.NextDouble () <0.25){ //0.25 for event, 0.75 for special
			//Talking about random events
			NormalEventWindow.SetActive(true);
			// Each branch sets both windows so only one is visible, whatever the previous event
			// left active.
			SpecialEventWindow.SetActive(false);

			//figure out what kind of event we got
			double whichKindOfRandEvent = global.rand.NextDouble();
			// Cumulative thresholds on one draw set the odds. Below 0.015 is a super boost (1.5%),
			// up to 0.115 a tap boost (10%), up to 0.555 a timed boost (44%), and the rest an
			// airdrop (44.5%). Example: a draw of 0.3 fails the first two checks and lands on the
			// timed boost.
			if (whichKindOfRandEvent < 0.015) {
				//super production boost event
				NormalEventTitle.text = "Super Production Boost!";
				// Only ascEventTime 0 to 4 is covered; any other value leaves NormalEventDesc with
				// its earlier text.
				if (global.ascEventTime == 0) {
					NormalEventDesc.text = "You got a super boost!\nCongrats!\n\nThis means all your production rates are multiplied by 66 for the next\n\n10 seconds!";
				} else if (global.ascEventTime == 1) {
					NormalEventDesc.text = "You got a super boost!\nCongrats!\n\nThis means all your production rates are multiplied by 66 for the next\n\n15 seconds!";
				} else if (global.ascEventTime == 2) {
					NormalEventDesc.text = "You got a super boost!\nCongrats!\n\nThis means all your production rates are multiplied by 66 for the next\n\n20 seconds!";
				} else if (global.ascEventTime == 3) {
					NormalEventDesc.text = "You got a super boost!\nCongrats!\n\nThis means all your production rates are multiplied by 66 for the next\n\n40 seconds!";
				} else if (global.ascEventTime == 4) {
					NormalEventDesc.text = "You got a super boost!\nCongrats!\n\nThis means all your production rates are multiplied by 66 for the next\n\n45 seconds!";
				}
			} else if (whichKindOfRandEvent < 0.115) {
				//tap production boost event
				NormalEventTitle.text = "Tap Production Boost!";
				if (global.ascEventTime == 0) {
					NormalEventDesc.text = "You got a Tap Production Boost!\nCongrats!\n\nThis means your production per tap is boosted by 666 for 5 seconds!";
				} else if (global.ascEventTime == 1) {
					NormalEventDesc.text = "You got a Tap Production Boost!\nCongrats!\n\nThis means your production per tap is boosted by 666 for 10 seconds!";
				} else if (global.ascEventTime == 2) {
					NormalEventDesc.text = "You got a Tap Production Boost!\nCongrats!\n\nThis means your production per tap is boosted by 666 for 15 seconds!";
				} else if (global.ascEventTime == 3) {
					NormalEventDesc.text = "You got a Tap Production Boost!\nCongrats!\n\nThis means your production per tap is boosted by 666 for 20 seconds!";
				} else if (global.ascEventTime == 4) {
					NormalEventDesc.text = "You got a Tap Production Boost!\nCongrats!\n\nThis means your production per tap is boosted by 666 for 30 seconds!";
				}
			} else if (whichKindOfRandEvent < 0.555) {
				//boost event
				NormalEventTitle.text = "Boost!";
				if (global.ascEventTime == 0) {
					NormalEventDesc.text = "You got a timed boost!\nCongrats!\n\nThis means all your production rates are multiplied by 8 for the next\n\n30 seconds!";
				} else if (global.ascEventTime == 1) {
					NormalEventDesc.text = "You got a timed boost!\nCongrats!\n\nThis means all your production rates are multiplied by 8 for the next\n\n45 seconds!";
				} else if (global.ascEventTime == 2) {
					NormalEventDesc.text = "You got a timed boost!\nCongrats!\n\nThis means all your production rates are multiplied by 8 for the next\n\n60 seconds!";
				} else if (global.ascEventTime == 3) {
					NormalEventDesc.text = "You got a timed boost!\nCongrats!\n\nThis means all your production rates are multiplied by 8 for the next\n\n120 seconds!";
				} else if (global.ascEventTime == 4) {
					// Level 4 raises the multiplier to 10 as well as lengthening the time, while
					// levels 0 to 3 keep 8.
					NormalEventDesc.text = "You got a timed boost!\nCongrats!\n\nThis means all your production rates are multiplied by 10 for the next\n\n150 seconds!";
				}
			} else {
				//money airdrop event
				NormalEventTitle.text = "Money Airdrop";
				if (global.ascEventTime == 0) {
					// The amount is perSecAmount times the stated seconds, read at the moment of
					// the tap. With perSecAmount 50 at level 0, the text shows prettify(3000).
					NormalEventDesc.text = "You got a money airdrop!\nCongrats!\nThe airdrop drops you money worth\n1 minute of production,\nwhich amounts to\n\n" + global.prettify(global.perSecAmount * 60) + " $";
				} else if (global.ascEventTime == 1) {
					NormalEventDesc.text = "You got a money airdrop!\nCongrats!\nThe airdrop drops you money worth\n1.5 minutes of production,\nwhich amounts to\n\n" + global.prettify(global.perSecAmount * 90) + " $";
				} else if (global.ascEventTime == 2) {
					NormalEventDesc.text = "You got a money airdrop!\nCongrats!\nThe airdrop drops you money worth\n2 minutes of production,\nwhich amounts to\n\n" + global.prettify(global.perSecAmount * 120) + " $";
				} else if (global.ascEventTime == 3) {
					NormalEventDesc.text = "You got a money airdrop!\nCongrats!\nThe airdrop drops you money worth\n3 minutes of production,\nwhich amounts to\n\n" + global.prettify(global.perSecAmount * 180) + " $";
				} else if (global.ascEventTime == 4) {
					NormalEventDesc.text = "You got a money airdrop!\nCongrats!\nThe airdrop drops you money worth\n5 minutes of production,\nwhich amounts to\n\n" + global.prettify(global.perSecAmount * 300) + " $";
				}
			}
		} else {
			//Talking about special random events
			NormalEventWindow.SetActive(false);
			// The special branch uses three draws: this roll, one inside determineSpecialEventType
			// and one for the panel, so kind and panel are chosen independently.
			SpecialEventWindow.SetActive(true);

			//figure out what kind of special event we got:
			determineSpecialEventType();

			//now figure out which panel to show to the player
			//spread their chanes relatively evenly, because why not
			double whichKindOfButtonInPanel = global.rand.NextDouble();
			// Cutoffs of 0.2, 0.4 and 0.6 give each of the first three panels 20%, leaving 40% for
			// the video ad panel. Rate and follow are skipped once shown twice, and a skipped draw
			// falls through to the next test. Example: with timesRateEventShown at 2, a draw of
			// 0.1 fails the first test but passes the second. That opens the follow panel if it is
			// under its cap, otherwise the share panel.
			if ((whichKindOfButtonInPanel <= 0.2) && (global.timesRateEventShown<2)) {
				//rate panel
				RatePanel.SetActive (true);
				FollowPanel.SetActive (false);
				SharePanel.SetActive (false);
				VideoAdPanel.SetActive (false);
			} else if ((whichKindOfButtonInPanel <= 0.40) && (global.timesFollowEventShown<2)) {
				//Follow Panel
				RatePanel.SetActive (false);
				FollowPanel.SetActive (true);
				SharePanel.SetActive (false);
				VideoAdPanel.SetActive (false);
			} else  if (whichKindOfButtonInPanel <= 0.6) {
				//SharePanel
				RatePanel.SetActive (false);
				FollowPanel.SetActive (false);
				SharePanel.SetActive (true);
				VideoAdPanel.SetActive (false);
			} else {
				//VideoAdPanel
				RatePanel.SetActive (false);
				FollowPanel.SetActive (false);
				SharePanel.SetActive (false);
				VideoAdPanel.SetActive (true);
			}



		}


	}

	//this is a separate function because I don't want to duplicate the string generation from above again
	public void determineSpecialEventType(){
		//figure out what kind of event we got
		double whichKindOfRandEvent = global.rand.NextDouble();
		// Uses the same thresholds as the normal roll, so special kinds have identical odds.
		// followEventBTN branches on the exact title strings written here, so a title change must
		// be matched there or the reward is lost.
		if (whichKindOfRandEvent < 0.015) {
			//super production boost event
			SpecialEventTitle.text = "Special Super Production Boost!";
			SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the XXX seconds of 66* boost-multiplier you get by doing the following:";
			if (global.ascEventTime == 0) {
				SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the 10 seconds of 66* boost-multiplier you get by doing the following:";
			} else if (global.ascEventTime == 1) {
				SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the 15 seconds of 66* boost-multiplier you get by doing the following:";
			} else if (global.ascEventTime == 2) {
				SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the 20 seconds of 66* boost-multiplier you get by doing the following:";
			} else if (global.ascEventTime == 3) {
				SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the 40 seconds of 66* boost-multiplier you get by doing the following:";
			} else if (global.ascEventTime == 4) {
				SpecialEventDesc.text = "Congrats, you got a special super production boost!\nThis means you could double the 45 seconds of 66* boost-multiplier you get by doing the following:";
			}
		} else if (whichKindOfRandEvent < 0.115) {
			//tap production boost event
			SpecialEventTitle.text = "Special Tap Production Boost!";
			// Unlike the super boost branch, no default text is written first, so an ascEventTime
			// outside 0 to 4 keeps the previous description.
			if (global.ascEventTime == 0) {
				SpecialEventDesc.text = "Congrats, you got a special tap production boost!\nThis means you could double the 5 seconds of 666 Tap-Boost you get by doing the following:";
			} else if (global.ascEventTime == 1) {
				SpecialEventDesc.text = "Congrats, you got a special tap production boost!\nThis means you could double the 10 seconds of 666 Tap-Boost you get by doing the following:";
			} else if (global.ascEventTime == 2) {
				SpecialEventDesc.text = "Congrats, you got a special tap production boost!\nThis means you could double the 15 seconds of 666 Tap-Boost you get by doing the following:";
			} else if (global.ascEventTime == 3) {
				SpecialEventDesc.text = "Congrats, you got a special tap production boost!\nThis means you could double the 20 seconds of 666 Tap-Boost you get by doing the following:";
			} else if (global.ascEventTime == 4) {
				SpecialEventDesc.text = "Congrats, you got a special tap production boost!\nThis means you could double the 30 seconds of 666 Tap-Boost you get by doing the following:";
			}
		} else if (whichKindOfRandEvent < 0.555) {
			//boost event
			SpecialEventTitle.text = "Special Boost!";
			if (global.ascEventTime == 0) {
				SpecialEventDesc.text = "Congrats, you got a special timed boost!\nThis means you could double the 30 seconds of 8* boost-multiplier to all production you get by doing the following:";
			} else if (global.ascEventTime == 1) {
				SpecialEventDesc.text = "Congrats, you got a special timed boost!\nThis means you could double the 45 seconds of 8* boost-multiplier to all production you get by doing the following:";
			} else if (global.ascEventTime == 2) {
				SpecialEventDesc.text = "Congrats, you got a special timed boost!\nThis means you could double the 60 seconds of 8* boost-multiplier to all production you get by doing the following:";
			} else if (global.ascEventTime == 3) {
				SpecialEventDesc.text = "Congrats, you got a special timed boost!\nThis means you could double the 120 seconds of 8* boost-multiplier to all production you get by doing the following:";
			} else if (global.ascEventTime == 4) {
				// Level 4 uses a 10× multiplier here too, matching the normal boost text.
				SpecialEventDesc.text = "Congrats, you got a special timed boost!\nThis means you could double the 150 seconds of 10* boost-multiplier to all production you get by doing the following:";
			}
		} else {
			//money airdrop event
			SpecialEventTitle.text = "Special Money Airdrop";
			if (global.ascEventTime == 0) {
				// Shows the single airdrop value; followEventBTN grants twice this many seconds of
				// production.
				SpecialEventDesc.text = "Congrats, you got a special Money Airdrop!\nThis means you could double the 1 minute of production granted to you, amounting to " + global.prettify(global.perSecAmount * 60) + " $ by doing the following:";
			} else if (global.ascEventTime == 1) {
				SpecialEventDesc.text = "Congrats, you got a special Money Airdrop!\nThis means you could double the 1.5 minutes of production granted to you, amounting to "+ global.prettify(global.perSecAmount * 90) + " $ by doing the following:";
			} else if (global.ascEventTime == 2) {
				SpecialEventDesc.text = "Congrats, you got a special Money Airdrop!\nThis means you could double the 2 minutes of production granted to you, amounting to " + global.prettify(global.perSecAmount * 120) + " $ by doing the following:";
			} else if (global.ascEventTime == 3) {
				SpecialEventDesc.text = "Congrats, you got a special Money Airdrop!\nThis means you could double the 3 minutes of production granted to you, amounting to " + global.prettify(global.perSecAmount * 180) + " $ by doing the following:";
			} else if (global.ascEventTime == 4) {
				SpecialEventDesc.text = "Congrats, you got a special Money Airdrop!\nThis means you could double the 5 minutes of production granted to you, amounting to " + global.prettify(global.perSecAmount * 300) + " $ by doing the following:";
			}
		}

	}

}
