// Stands for the AdMob SDK 6.4.1 Java interfaces com.google.ads.Ad, AdListener, AppEventListener and SwipeableAdListener (written from the binding's calls).
namespace com.google.ads
{
    public interface Ad
    {
        bool isReady();
        void loadAd(AdRequest request);
        void setAdListener(AdListener listener);
        void stopLoading();
    }

    public interface AdListener
    {
        void onReceiveAd(Ad ad);
        void onFailedToReceiveAd(Ad ad, AdRequest.ErrorCode error);
        void onPresentScreen(Ad ad);
        void onDismissScreen(Ad ad);
        void onLeaveApplication(Ad ad);
    }

    public interface AppEventListener
    {
        void onAppEvent(Ad ad, string name, string info);
    }

    public interface SwipeableAdListener
    {
        void onAdActivated(Ad ad);
        void onAdDeactivated(Ad ad);
    }

    /// <summary>The ad service: decides whether a request can be served, from the request, the ad unit and the space.</summary>
    static class AdService
    {
        public const string LogTag = "Ads";

        public static AdRequest.ErrorCode Check(string adUnitId, AdRequest request, AdSize size, android.content.Context context)
        {
            if (request == null || string.IsNullOrEmpty(adUnitId)) {
                android.util.Log.w(LogTag, "Invalid request: " + (request == null ? "no ad request" : "no ad unit id"));
                return AdRequest.ErrorCode.INVALID_REQUEST;
            }
            if (request is searchads.SearchAdRequest search && string.IsNullOrEmpty(search.query)) {
                android.util.Log.w(LogTag, "Invalid request: a search ad request needs a query");
                return AdRequest.ErrorCode.INVALID_REQUEST;
            }
            if (size != null && size.getWidthInPixels(context) > context.getDisplayMetrics().widthPixels) {
                android.util.Log.w(LogTag, "Not enough space to show ad: " + size + " on a screen " + context.getDisplayMetrics().widthPixels + " pixels wide");
                return AdRequest.ErrorCode.NO_FILL;
            }
            android.util.Log.i(LogTag, "Serving " + (request.isTestRequest(context) ? "a test ad" : "an ad") + " for " + adUnitId);
            return null;
        }

        /// <summary>A served ad's creative fires one app event per request extra (name = key, info = value).</summary>
        public static void SendAppEvents(Ad ad, AppEventListener listener, AdRequest request)
        {
            var extras = request.getExtras();
            if (listener != null)
                foreach (var key in extras.keySet().toArray())
                    listener.onAppEvent(ad, (string)key, java.lang.Object.valueOf(extras.get(key)));
        }
    }
}
