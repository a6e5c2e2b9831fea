// Stands for the AdMob SDK 6.4.1 class com.google.ads.AdView, a banner view (written from the binding's calls).
// A served banner is laid out at its size in pixels; its creative fires one app event per request extra (name = key, info = value).
// A click on a loaded banner activates it (swipeable listener), presents its landing page, leaves the app and, on return, dismisses it.
using System.Linq;

namespace com.google.ads
{
    public class AdView : android.widget.RelativeLayout, Ad
    {
        protected readonly android.content.Context activity;
        protected string adUnitId;
        protected AdSize adSize;
        protected AdSize[] supportedSizes;
        AdListener adListener;
        AppEventListener appEventListener;
        SwipeableAdListener swipeableListener;
        bool ready, refreshing, destroyed;

        public AdView(android.app.Activity activity, AdSize adSize, string adUnitId) : this(activity, new[] { adSize }, adUnitId) { }

        public AdView(android.app.Activity activity, AdSize[] adSizes, string adUnitId) : base(activity)
        {
            this.activity = activity;
            this.adUnitId = adUnitId;
            supportedSizes = adSizes;
            adSize = adSizes?.FirstOrDefault();
        }

        /// <summary>Inflated from a layout: the ad unit id and size come from the attributes adUnitId and adSize (a size name such as BANNER).</summary>
        public AdView(android.content.Context context, android.util.AttributeSet attrs) : base(context)
        {
            activity = context;
            const string ns = "http://schemas.android.com/apk/lib/com.google.ads";
            adUnitId = attrs?.getAttributeValue(ns, "adUnitId");
            var sizeName = attrs?.getAttributeValue(ns, "adSize");
            adSize = sizeName == null ? null : typeof(AdSize).GetField(sizeName)?.GetValue(null) as AdSize;
            supportedSizes = adSize == null ? null : new[] { adSize };
        }

        public AdView(android.content.Context context, android.util.AttributeSet attrs, int defStyle) : this(context, attrs) { }

        public bool isReady() => ready;
        public bool isRefreshing() => refreshing;

        public void setAdListener(AdListener listener) { adListener = listener; }
        public void setAppEventListener(AppEventListener listener) { appEventListener = listener; }
        public void setSwipeableEventListener(SwipeableAdListener listener) { swipeableListener = listener; }

        public void setSupportedAdSizes(AdSize[] sizes)
        {
            supportedSizes = sizes;
            adSize = sizes?.FirstOrDefault();
        }

        public void loadAd(AdRequest request)
        {
            if (destroyed) {
                android.util.Log.w(AdService.LogTag, "loadAd called on a destroyed AdView");
                return;
            }
            var size = adSize == null ? null : AdSize.createAdSize(adSize, activity);
            var error = size == null ? AdRequest.ErrorCode.INVALID_REQUEST : AdService.Check(adUnitId, request, size, activity);
            if (error != null) {
                ready = false;
                adListener?.onFailedToReceiveAd(this, error);
                return;
            }
            ready = true;
            refreshing = true;
            layout(size.getWidthInPixels(activity), size.getHeightInPixels(activity));
            onAdServed();
            adListener?.onReceiveAd(this);
            AdService.SendAppEvents(this, appEventListener, request);
        }

        /// <summary>Called when an ad has been served, before the listener hears of it.</summary>
        protected virtual void onAdServed() { }

        public override bool performClick()
        {
            if (!ready)
                return false;
            swipeableListener?.onAdActivated(this);
            adListener?.onPresentScreen(this);
            adListener?.onLeaveApplication(this);
            adListener?.onDismissScreen(this);
            swipeableListener?.onAdDeactivated(this);
            return true;
        }

        public void stopLoading() { refreshing = false; }

        public void destroy()
        {
            destroyed = true;
            ready = false;
            refreshing = false;
            adListener = null;
            appEventListener = null;
            swipeableListener = null;
            layout(0, 0);
        }
    }
}
