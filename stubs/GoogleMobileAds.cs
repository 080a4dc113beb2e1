// Stand-in for Google Mobile Ads: an ad loads unless the ad unit id is empty, and is watched to its end.
using System;

namespace GoogleMobileAds.Api;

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

public class AdFailedToLoadEventArgs : EventArgs
{
}

public class RewardBasedVideoAd
{
    public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();
    public event EventHandler<EventArgs> OnAdRewarded, OnAdClosed, OnAdLeavingApplication, OnAdLoaded, OnAdOpening, OnAdStarted;
    public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    bool loaded;

    public bool IsLoaded()
    {
        return loaded;
    }

    public void LoadAd(AdRequest request, string adUnitId)
    {
        loaded = adUnitId != "";
    }

    public void Show()
    {
        loaded = false;
        OnAdRewarded(this, EventArgs.Empty);
    }
}
