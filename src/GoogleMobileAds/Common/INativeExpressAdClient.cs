using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The client that handles NativeExpressAdView events and sets the delegates for it.
    internal interface INativeExpressAdClient
    {
        /// <summary>
        /// These five events match the banner client one for one, so the same handlers can serve
        /// both.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a NativeExpressAdView.
        void CreateNativeExpressAdView(
            string adUnitId,
            AdSize adSize,
            AdPosition position);
        /// <summary>
        /// Same as above, but placed at explicit x, y coordinates in place of a preset AdPosition.
        /// </summary>
        void CreateNativeExpressAdView(
            string adUnitId,
            AdSize adSize,
            int x,
            int y);

        // Loads an ad by providing an ad request.
        void LoadAd(AdRequest request);

        // Displays or hides the native express ad view.
        void ShowNativeExpressAdView();
        /// <summary>
        /// Hiding is a separate call from DestroyNativeExpressAdView.
        /// </summary>
        void HideNativeExpressAdView();
        
        // Destroys an native express ad view.
        void DestroyNativeExpressAdView();
    }
}
