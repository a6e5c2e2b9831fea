// Stands for the AdMob SDK 6.4.1 mediation API in com.google.ads.mediation: MediationAdRequest, MediationServerParameters,
// NetworkExtras and the adapter and listener interfaces (written from the binding's calls).
namespace com.google.ads.mediation
{
    public interface NetworkExtras
    {
    }

    /// <summary>
    /// This base class is empty in this stub, so nothing here fills a subclass's fields from the
    /// server's parameters; the SDK's MediationServerParameters has a load method that sets the
    /// annotated fields from a map of server values and throws MappingException when a required one
    /// is missing.
    /// </summary>
    public abstract class MediationServerParameters : java.lang.Object
    {
    }

    /// <summary>The targeting of the ad request that a mediated network receives.</summary>
    public class MediationAdRequest : java.lang.Object
    {
        readonly AdRequest request;

        /// <summary>
        /// This stub keeps the request only for toAdRequest and exposes none of the SDK class's
        /// public getters for birthday, gender, keywords, location and test mode that a mediated
        /// network reads.
        /// </summary>
        public MediationAdRequest(AdRequest request) { this.request = request; }

        /// <summary>An ad request for the mediated network with the same targeting.</summary>
        internal AdRequest toAdRequest()
        {
            var copy = new AdRequest();
            if (request == null)
                return copy;
            copy.setKeywords(request.getKeywords()).setGender(request.getGender()).setBirthday(request.getBirthday())
                .setLocation(request.getLocation()).setExtras(request.getExtras());
            return request.isTestRequest(null) ? copy.setTesting(true) : copy;
        }
    }

    public interface MediationAdapter
    {
        void destroy();
        java.lang.Class getAdditionalParametersType();
        java.lang.Class getServerParametersType();
    }

    public interface MediationBannerAdapter : MediationAdapter
    {
        android.view.View getBannerView();
        void requestBannerAd(MediationBannerListener listener, android.app.Activity activity, MediationServerParameters serverParameters,
            AdSize adSize, MediationAdRequest mediationAdRequest, NetworkExtras extras);
    }

    public interface MediationInterstitialAdapter : MediationAdapter
    {
        void requestInterstitialAd(MediationInterstitialListener listener, android.app.Activity activity, MediationServerParameters serverParameters,
            MediationAdRequest mediationAdRequest, NetworkExtras extras);
        void showInterstitial();
    }

    public interface MediationBannerListener
    {
        void onReceivedAd(MediationBannerAdapter adapter);
        void onFailedToReceiveAd(MediationBannerAdapter adapter, AdRequest.ErrorCode error);
        void onClick(MediationBannerAdapter adapter);
        void onPresentScreen(MediationBannerAdapter adapter);
        void onDismissScreen(MediationBannerAdapter adapter);
        void onLeaveApplication(MediationBannerAdapter adapter);
    }

    public interface MediationInterstitialListener
    {
        void onReceivedAd(MediationInterstitialAdapter adapter);
        void onFailedToReceiveAd(MediationInterstitialAdapter adapter, AdRequest.ErrorCode error);
        void onPresentScreen(MediationInterstitialAdapter adapter);
        void onDismissScreen(MediationInterstitialAdapter adapter);
        void onLeaveApplication(MediationInterstitialAdapter adapter);
    }

    /// <summary>Hands an AdMob ad's events to a mediation banner listener as the adapter's events.</summary>
    sealed class BannerEvents : java.lang.Object, AdListener
    {
        readonly MediationBannerAdapter adapter;
        readonly MediationBannerListener listener;

        public BannerEvents(MediationBannerAdapter adapter, MediationBannerListener listener)
        {
            this.adapter = adapter;
            this.listener = listener;
        }

        public void onReceiveAd(Ad ad) => listener.onReceivedAd(adapter);
        public void onFailedToReceiveAd(Ad ad, AdRequest.ErrorCode error) => listener.onFailedToReceiveAd(adapter, error);
        public void onPresentScreen(Ad ad) { listener.onClick(adapter); listener.onPresentScreen(adapter); }
        public void onDismissScreen(Ad ad) => listener.onDismissScreen(adapter);
        public void onLeaveApplication(Ad ad) => listener.onLeaveApplication(adapter);
    }

    /// <summary>Hands an AdMob interstitial's events to a mediation interstitial listener as the adapter's events.</summary>
    sealed class InterstitialEvents : java.lang.Object, AdListener
    {
        readonly MediationInterstitialAdapter adapter;
        readonly MediationInterstitialListener listener;

        public InterstitialEvents(MediationInterstitialAdapter adapter, MediationInterstitialListener listener)
        {
            this.adapter = adapter;
            this.listener = listener;
        }

        public void onReceiveAd(Ad ad) => listener.onReceivedAd(adapter);
        public void onFailedToReceiveAd(Ad ad, AdRequest.ErrorCode error) => listener.onFailedToReceiveAd(adapter, error);
        public void onPresentScreen(Ad ad) => listener.onPresentScreen(adapter);
        public void onDismissScreen(Ad ad) => listener.onDismissScreen(adapter);
        public void onLeaveApplication(Ad ad) => listener.onLeaveApplication(adapter);
    }
}
