// Stand-in for the Google Mobile Ads SDK, an ad service: no ads are fetched or drawn. An ad loads at once,
// and what would show is printed.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize
    {
        Banner
    }

    public enum AdPosition
    {
        Top
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request) => Console.WriteLine("ad: " + adSize + " " + adUnitId + " shows at the " + position);
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        /// <summary>Raised when the player closes the ad; here, right after it shows.</summary>
        public event EventHandler AdClosed;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("ad: interstitial " + adUnitId + " shows");
            loaded = false;
            AdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
