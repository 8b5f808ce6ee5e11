using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The client that handles InterstitialAd events and sets the delegates for it.
    internal interface IInterstitialClient
    {
        /// <summary>
        /// These five lifecycle events match the banner and native express clients; only the
        /// failure event carries its own argument type.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new interstitial ad.
        void CreateInterstitialAd(string adUnitId);
        
        // Loads an interstitial ad by providing an ad request.
        void LoadAd(AdRequest request);
		
		// Checks interstitial ad load state.
		bool IsLoaded();	
		
        // Displays an interstitial ad.
        void ShowInterstitial();
		
        // Destroys an interstitial ad.
        void DestroyInterstitial();
    }
}
