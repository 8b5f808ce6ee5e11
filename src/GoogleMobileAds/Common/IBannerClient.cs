using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The client that handles BannerView events and sets the delegates for it.
    internal interface IBannerClient
    {
        /// <summary>
        /// Only OnAdFailedToLoad carries its own argument type; the other four events pass plain
        /// EventArgs.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view.
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            AdPosition position);
        /// <summary>
        /// Same as above, but placed at explicit x, y coordinates in place of a preset AdPosition.
        /// </summary>
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            int x,
            int y);
        
        // Loads an ad by providing an ad request.
        void LoadAd(AdRequest request);

        // Displays or hides the banner view.
        void ShowBannerView();
        /// <summary>
        /// Hiding is a separate call from DestroyBannerView.
        /// </summary>
        void HideBannerView();
        
        // Destroys an banner view.
        void DestroyBannerView();
    }
}
