using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // The client that handles CustomNativeTemplateAd events and sets the delegates for it.
    internal interface ICustomNativeTemplateClient
    {
        // Returns the ad type of the ad.
        String GetTemplateId();
        
        // Returns the MIME image type by key.
        byte[] GetImageByteArray(string key);
            
        // Returns the available asset names in the ad.
        List<string> GetAvailableAssetNames();
            
        // Returns the value of the asset by key.
        string GetText(string key);

        // Issues an asset click.
        void PerformClick(string assetName);

        // Records impression when the ad object is successfully
        // loaded and swapped in for display.
        void RecordImpression();
    }
}
