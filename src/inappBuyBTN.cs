/*
 * Sends a shop button's purchase to global.doPurchase on release, with the product index picked
 * from the name of the linked icon object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class inappBuyBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Image itemType;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		// Image.name is the GameObject's name, not the sprite's, so renaming the icon in the scene
		// stops its purchase; for example "Buy50Icon" sends 2, and an unmatched name returns
		// without buying.
		string iconName = itemType.name;
		if (iconName == "Buy10Icon")
		{
			global.doPurchase(0);
			return;
		}
		if (iconName == "Buy25Icon")
		{
			global.doPurchase(1);
			return;
		}
		if (iconName == "Buy50Icon")
		{
			global.doPurchase(2);
			return;
		}
		if (iconName == "Buy75Icon")
		{
			global.doPurchase(3);
			return;
		}
		if (!(iconName == "Buy100Icon"))
		{
			return;
		}
		global.doPurchase(4);
	}
}
