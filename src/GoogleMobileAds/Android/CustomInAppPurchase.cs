/*
 * Wraps an Android Java purchase object and forwards the product-id query and the resolution
 * report to its Java methods by name.
 */
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Android
{
	internal class CustomInAppPurchase : ICustomInAppPurchase
	{
		private AndroidJavaObject purchase;

		public CustomInAppPurchase(AndroidJavaObject purchase)
		{
			this.purchase = purchase;
		}

		public string ProductId
		{
			get
			{
				return purchase.Call<string>("getProductId");
			}
		}

		public void RecordResolution(PurchaseResolutionType resolution)
		{
			// The enum is cast to int so an integer value is passed to the Java method.
			purchase.Call("recordResolution", (int)resolution);
		}
	}
}
