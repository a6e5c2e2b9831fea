// Stands for the AdMob SDK 6.4.1 class com.google.ads.InterstitialAd, a full-screen ad (written from the binding's calls).
// A loaded interstitial shows once: show() presents it, and its close button dismisses it.
namespace com.google.ads
{
    public class InterstitialAd : java.lang.Object, Ad
    {
        readonly android.app.Activity activity;
        readonly string adUnitId;
        AdListener adListener;
        AppEventListener appEventListener;
        bool ready;

        public InterstitialAd(android.app.Activity activity, string adUnitId) : this(activity, adUnitId, false) { }

        public InterstitialAd(android.app.Activity activity, string adUnitId, bool shortTimeout)
        {
            this.activity = activity;
            this.adUnitId = adUnitId;
        }

        public bool isReady() => ready;
        public void setAdListener(AdListener listener) { adListener = listener; }
        public void setAppEventListener(AppEventListener listener) { appEventListener = listener; }
        public void stopLoading() { }

        public void loadAd(AdRequest request)
        {
            var error = AdService.Check(adUnitId, request, null, activity);
            ready = error == null;
            if (error != null) {
                adListener?.onFailedToReceiveAd(this, error);
                return;
            }
            adListener?.onReceiveAd(this);
            AdService.SendAppEvents(this, appEventListener, request);
        }

        public void show()
        {
            if (!ready) {
                android.util.Log.w(AdService.LogTag, "Cannot show interstitial because it is not loaded and ready.");
                return;
            }
            ready = false;
            // The ad is dismissed right after it is presented in this stub, whereas the AdMob SDK
            // calls onDismissScreen only once the user closes the full-screen ad.
            adListener?.onPresentScreen(this);
            adListener?.onDismissScreen(this);
        }
    }
}
