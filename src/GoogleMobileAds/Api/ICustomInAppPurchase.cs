/*
 * A purchase exposes its product id and records one of four resolution outcomes.
 */
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public interface ICustomInAppPurchase {
		string ProductId { get; }
		void RecordResolution(PurchaseResolutionType resolution);
	}

	public enum PurchaseResolutionType {
		Failure = 0,
		Success = 1,
		Cancelled = 2,
		InvalidProduct = 3
	}
}
