// A stand-in for the Google Mobile Ads binding, not the real SDK: no network and no real ad.
// An ad loads at once; a shown interstitial covers the stand-in Device's screen until the back key.
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdListener : Java.Lang.Object
    {
        public virtual void OnAdLoaded() { }

        public virtual void OnAdClosed() { }

        public virtual void OnAdOpened() { }

        public virtual void OnAdLeftApplication() { }

        public virtual void OnAdFailedToLoad(int errorCode) { }
    }

    public class AdRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize : Java.Lang.Object
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context) { }

        public string AdUnitId { get; set; }

        public AdListener AdListener { get; set; }

        public bool IsLoaded { get; private set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
            Device.Out.WriteLine("interstitial loaded: " + AdUnitId);
            AdListener?.OnAdLoaded();
        }

        public void Show()
        {
            if (!IsLoaded)
                return;
            IsLoaded = false;
            Device.Cover = this;
            AdListener?.OnAdOpened();
        }
    }

    public class AdView : View
    {
        internal bool IsLoaded;

        public AdView(Context context) { }

        public AdSize AdSize { get; set; }

        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request) => IsLoaded = true;
    }
}
