using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // The client that handles AdLoader events and sets the delegates for it.
    internal interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        /// <summary>
        /// Only custom native template ads are reported as loaded; no other ad format has a load
        /// event here.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads a new ad.
        void LoadAd(AdRequest request);
    }
}
