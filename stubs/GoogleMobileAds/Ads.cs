// Stand-in for the ad SDK (GoogleMobileAds.Api): the types that the game's scripts name, and an
// interstitial ad that loads at once, and shows by closing straight away, as when the viewer
// closes the ad. No ad network is reached.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}

	public class InterstitialAd
	{
		bool loaded;

		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>
		/// Shows a loaded ad; the viewer closes it, and it stays unloaded until the next LoadAd.
		/// </summary>
		public void Show()
		{
			if (!loaded)
				return;
			loaded = false;
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
