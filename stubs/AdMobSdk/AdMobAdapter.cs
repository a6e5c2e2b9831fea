// Stands for the AdMob SDK 6.4.1 classes com.google.ads.mediation.admob.AdMobAdapter, AdMobAdapterExtras and
// AdMobAdapterServerParameters (written from the binding's calls): AdMob mediated as a network, through an AdView or InterstitialAd.
using Android.Runtime;
using com.google.ads.mediation;

namespace com.google.ads.mediation.admob
{
    public class AdMobAdapterServerParameters : MediationServerParameters
    {
        public string adUnitId;
    }

    public class AdMobAdapterExtras : java.lang.Object, NetworkExtras
    {
        java.util.HashMap extras = new java.util.HashMap();
        bool plusOneOptOut, useExactAdSize;

        public AdMobAdapterExtras() { }

        public AdMobAdapterExtras(AdMobAdapterExtras other)
        {
            if (other == null)
                return;
            extras = new java.util.HashMap(other.extras);
            plusOneOptOut = other.plusOneOptOut;
            useExactAdSize = other.useExactAdSize;
        }

        public java.util.Map getExtras() => extras;
        public AdMobAdapterExtras setExtras(java.util.Map map) { extras = map == null ? new java.util.HashMap() : new java.util.HashMap(map); return this; }
        public AdMobAdapterExtras addExtra(string key, object value) { extras.put(key, value); return this; }
        public AdMobAdapterExtras clearExtras() { extras.clear(); return this; }
        public bool getPlusOneOptOut() => plusOneOptOut;
        public AdMobAdapterExtras setPlusOneOptOut(bool value) { plusOneOptOut = value; return this; }
        public bool getUseExactAdSize() => useExactAdSize;
        public AdMobAdapterExtras setUseExactAdSize(bool value) { useExactAdSize = value; return this; }
    }

    public class AdMobAdapter : java.lang.Object, MediationBannerAdapter, MediationInterstitialAdapter
    {
        static readonly AdSize[] standardSizes = { AdSize.BANNER, AdSize.IAB_BANNER, AdSize.IAB_LEADERBOARD, AdSize.IAB_MRECT, AdSize.IAB_WIDE_SKYSCRAPER };
        AdView adView;
        InterstitialAd interstitial;

        public java.lang.Class getAdditionalParametersType() => java.lang.Class.forName("com.google.ads.mediation.admob.AdMobAdapterExtras");
        public java.lang.Class getServerParametersType() => java.lang.Class.forName("com.google.ads.mediation.admob.AdMobAdapterServerParameters");
        public android.view.View getBannerView() => adView;

        // Called virtually (as Java does), so a managed subclass's override of the factory is reached.
        protected AdView a(android.app.Activity activity, AdSize adSize, string adUnitId) => new AdView(activity, adSize, adUnitId);
        protected InterstitialAd a(android.app.Activity activity, string adUnitId) => new InterstitialAd(activity, adUnitId);

        /// <summary>Requests an AdMob banner of the given size, or, unless the extras ask for the exact size, of the biggest standard size within it.</summary>
        public void requestBannerAd(MediationBannerListener listener, android.app.Activity activity, AdMobAdapterServerParameters serverParameters,
            AdSize adSize, MediationAdRequest mediationAdRequest, AdMobAdapterExtras extras)
        {
            var size = extras != null && extras.getUseExactAdSize() || adSize == null ? adSize : adSize.findBestSize(standardSizes) ?? adSize;
            adView = (AdView)JavaVM.Dispatch(this, "a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;", null,
                activity, size, serverParameters?.adUnitId);
            adView.setAdListener(new BannerEvents(this, listener));
            adView.loadAd(BuildRequest(mediationAdRequest, extras));
        }

        public void requestInterstitialAd(MediationInterstitialListener listener, android.app.Activity activity, AdMobAdapterServerParameters serverParameters,
            MediationAdRequest mediationAdRequest, AdMobAdapterExtras extras)
        {
            interstitial = (InterstitialAd)JavaVM.Dispatch(this, "a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;", null,
                activity, serverParameters?.adUnitId);
            interstitial.setAdListener(new InterstitialEvents(this, listener));
            interstitial.loadAd(BuildRequest(mediationAdRequest, extras));
        }

        void MediationBannerAdapter.requestBannerAd(MediationBannerListener listener, android.app.Activity activity, MediationServerParameters serverParameters,
            AdSize adSize, MediationAdRequest mediationAdRequest, NetworkExtras extras)
            => requestBannerAd(listener, activity, (AdMobAdapterServerParameters)serverParameters, adSize, mediationAdRequest, (AdMobAdapterExtras)extras);

        void MediationInterstitialAdapter.requestInterstitialAd(MediationInterstitialListener listener, android.app.Activity activity,
            MediationServerParameters serverParameters, MediationAdRequest mediationAdRequest, NetworkExtras extras)
            => requestInterstitialAd(listener, activity, (AdMobAdapterServerParameters)serverParameters, mediationAdRequest, (AdMobAdapterExtras)extras);

        public void showInterstitial() => interstitial?.show();

        public void destroy()
        {
            adView?.destroy();
            adView = null;
            interstitial = null;
        }

        static AdRequest BuildRequest(MediationAdRequest mediationAdRequest, AdMobAdapterExtras extras)
        {
            var request = mediationAdRequest?.toAdRequest() ?? new AdRequest();
            if (extras == null)
                return request;
            var map = extras.getExtras();
            foreach (var key in map.keySet().toArray())
                request.addExtra((string)key, map.get(key));
            return request.setPlusOneOptOut(extras.getPlusOneOptOut());
        }
    }
}
