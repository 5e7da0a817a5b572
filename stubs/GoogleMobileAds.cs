// Stand-in for the Google Mobile Ads plug-in: a shown ad is watched through at once.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder { public AdRequest Build() => new(); }
}

public class Reward : EventArgs { }

public class RewardBasedVideoAd
{
    bool loaded;
    public static RewardBasedVideoAd Instance = new();
    public event EventHandler<Reward> OnAdRewarded;
    public event EventHandler<EventArgs> OnAdClosed;
    public void LoadAd(AdRequest request, string adUnitId) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show()
    {
        loaded = false;
        OnAdRewarded?.Invoke(this, new Reward());
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}
