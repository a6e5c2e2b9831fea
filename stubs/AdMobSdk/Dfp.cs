// Stands for the AdMob SDK 6.4.1 classes com.google.ads.doubleclick.DfpAdView and DfpExtras (written from the binding's calls).
// With manual impressions on, a served ad counts an impression only when recordImpression is called; otherwise on serving.
namespace com.google.ads.doubleclick
{
    public class DfpAdView : AdView
    {
        bool manualImpressions;
        int impressions;
        bool served;

        public DfpAdView(android.app.Activity activity, AdSize adSize, string adUnitId) : base(activity, adSize, adUnitId) { }
        public DfpAdView(android.app.Activity activity, AdSize[] adSizes, string adUnitId) : base(activity, adSizes, adUnitId) { }
        public DfpAdView(android.content.Context context, android.util.AttributeSet attrs) : base(context, attrs) { }
        public DfpAdView(android.content.Context context, android.util.AttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public void enableManualImpressions(bool enabled) { manualImpressions = enabled; }

        protected override void onAdServed()
        {
            served = true;
            if (!manualImpressions)
                Count();
        }

        public void recordImpression()
        {
            if (!manualImpressions || !served) {
                android.util.Log.w(AdService.LogTag, "recordImpression ignored: " + (!manualImpressions ? "manual impressions are not enabled" : "no ad has been served"));
                return;
            }
            Count();
        }

        /// <summary>
        /// Counting an impression here only writes a numbered log line, whereas the real DfpAdView
        /// reports the impression to the ad server.
        /// </summary>
        void Count() => android.util.Log.i(AdService.LogTag, "Impression " + ++impressions + " recorded for " + adUnitId);

        /// <summary>Resizes the served ad to one of the supported sizes.</summary>
        public void resize(AdSize size)
        {
            if (supportedSizes == null || !System.Linq.Enumerable.Any(supportedSizes, s => s.equals(size))) {
                android.util.Log.w(AdService.LogTag, "resize ignored: " + size + " is not a supported size");
                return;
            }
            adSize = size;
            layout(size.getWidthInPixels(activity), size.getHeightInPixels(activity));
        }
    }

    public class DfpExtras : mediation.admob.AdMobAdapterExtras
    {
        string publisherProvidedId;

        public DfpExtras() { }
        public DfpExtras(DfpExtras other) : base(other) { publisherProvidedId = other?.publisherProvidedId; }

        public string getPublisherProvidedId() => publisherProvidedId;
        public DfpExtras setPublisherProvidedId(string id) { publisherProvidedId = id; return this; }
    }
}
