/*
 * Sets how many buildings one purchase adds. A label named 1mult gives 1, 10mult gives 10 and any
 * other name gives 100. The tapped label is highlighted, its two siblings turn black, and costs
 * are recomputed for the new multiplier.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class buildingBuyMult : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public Text multType;
	public Text side1;
	public Text side2;
	public Color highlight;

	public void OnPointerDown(PointerEventData ped){
		
	}
	public void OnPointerUp(PointerEventData ped){
		if (multType.name == "1mult") {
			global.buyMult = 1;
		} else if (multType.name == "10mult") {
			global.buyMult = 10;
		} else {
			global.buyMult = 100;
		}
		multType.color = highlight;
		side1.color = Color.black;
		side2.color = Color.black;

		global.recalculateCost ();
	}

}
