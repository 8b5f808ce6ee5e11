/*
 * Redeems a typed promo code on release. A code not yet redeemed but present in the code list
 * grants one event spawn, is recorded and opens the success overlay; anything else opens the
 * failure overlay.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class promoRedeemBTN : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public Text promoEntered;

	public GameObject OverlayRedeemed;

	public GameObject OverlayNotRedeemed;

	public void OnPointerDown(PointerEventData ped)
	{
	}

	public void OnPointerUp(PointerEventData ped)
	{
		string enteredCode = this.promoEntered.text;
		// Lowercasing first makes "AbC" and "abc" the same code, both for the duplicate check and
		// for the value stored.
		enteredCode = enteredCode.ToLower();
		bool alreadyRedeemed = false;
		bool isPromoCode = false;
		for (int i = 0; i < promoListHelper.promosRedeemed.Length; i++)
		{
			if (enteredCode == promoListHelper.promosRedeemed[i])
			{
				alreadyRedeemed = true;
			}
		}
		if (!alreadyRedeemed)
		{
			for (int j = 0; j < promoListHelper.promos.Length; j++)
			{
				if (enteredCode == promoListHelper.promos[j])
				{
					isPromoCode = true;
				}
			}
		}
		if (!alreadyRedeemed && isPromoCode)
		{
			global.amtEventsSpawnable++;
			// Each redemption grows the array by one, copying it; the new last slot gets the
			// lowercased code.
			Array.Resize<string>(ref promoListHelper.promosRedeemed, promoListHelper.promosRedeemed.Length + 1);
			promoListHelper.promosRedeemed[promoListHelper.promosRedeemed.Length - 1] = enteredCode;
			this.OverlayRedeemed.SetActive(true);
			return;
		}
		this.OverlayNotRedeemed.SetActive(true);
	}
}
