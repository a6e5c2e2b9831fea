// The AdMob library's jobs, each through the binding's public C# API as an app calls it.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Google.Ads;
using Com.Google.Ads.Doubleclick;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.Admob;
using Com.Google.Ads.Mediation.CustomEvents;
using Com.Google.Ads.Searchads;
using Xunit;

/// <summary>
/// Drives each public AdMob job once and checks what reaches the request map, the views and the
/// listeners.
/// </summary>
public class AdMobTests
{
    const string AdUnit = "a14e5f1b2c3d4e5";
    readonly Activity activity = new Activity();

    [Fact]
    public void AdRequestCarriesItsTargetingToTheAdServer()
    {
        // The latitude and longitude come back in the request map as "52.5,13.25" under uule.
        var location = new Android.Locations.Location("gps") { Latitude = 52.5, Longitude = 13.25 };
        var extras = new AdMobAdapterExtras().AddExtra("color_bg", "000000");
        // AddKeywords brings a duplicate "space"; it is kept once, in first-added order, giving
        // "space arcade" under kw.
        var request = new AdRequest().AddKeyword("space").AddKeywords(new[] { "arcade", "space" }).SetGender(AdRequest.Gender.Male)
            .SetBirthday("19900415").SetLocation(location).AddExtra("channel", "games").SetTesting(true).SetNetworkExtras(extras);

        var map = request.GetRequestMap(activity);
        Assert.Equal(new[] { "space", "arcade" }, request.Keywords);
        Assert.Same(AdRequest.Gender.Male, request.GetGender());
        // The "yyyyMMdd" birthday becomes a Date whose milliseconds since the epoch are midnight
        // UTC on 15 April 1990, while cust_age echoes the raw string.
        Assert.Equal(new System.DateTime(1990, 4, 15), System.DateTimeOffset.FromUnixTimeMilliseconds(request.Birthday.Time).UtcDateTime);
        Assert.Equal(52.5, request.Location.Latitude);
        Assert.Equal("space arcade", map["kw"].ToString());
        Assert.Equal("male", map["cust_gender"].ToString());
        Assert.Equal("19900415", map["cust_age"].ToString());
        Assert.Equal("52.5,13.25", map["uule"].ToString());
        Assert.Equal("{channel=games}", map["extras"].ToString());
        Assert.Equal("on", map["adtest"].ToString());
        // Network extras are stored by their Java class, and the lookup returns the very object
        // that was set.
        Assert.Same(extras, request.GetNetworkExtras(Java.Lang.Class.FromType(typeof(AdMobAdapterExtras))));
        // RemoveNetworkExtras returns the request itself, so the lookup chained after it finds
        // nothing.
        Assert.Null(request.RemoveNetworkExtras(Java.Lang.Class.FromType(typeof(AdMobAdapterExtras))).GetNetworkExtras(Java.Lang.Class.FromType(typeof(AdMobAdapterExtras))));
        Assert.False(new AdRequest().IsTestDevice(activity));
        // A fresh request does not treat the activity as a test device; adding TestEmulator makes
        // it one.
        Assert.True(new AdRequest().AddTestDevice(AdRequest.TestEmulator).IsTestDevice(activity));
        Assert.Null(request.ClearBirthday().Birthday);
    }

    [Fact]
    public void AdSizesComputeFromTheirInputs()
    {
        Assert.Equal((320, 50, false), (AdSize.Banner.Width, AdSize.Banner.Height, AdSize.Banner.IsCustomAdSize));
        // Any size built from explicit numbers counts as custom, even if it is not one of the
        // named sizes.
        Assert.True(new AdSize(100, 20).IsCustomAdSize);
        Assert.True(AdSize.SmartBanner.IsFullWidth && AdSize.SmartBanner.IsAutoHeight);
        // SmartBanner is full-width, so its width depends on the activity, here 1366 pixels.
        Assert.Equal(1366, AdSize.SmartBanner.GetWidthInPixels(activity));
        Assert.Equal(AdSize.LargeAdHeight, AdSize.CreateAdSize(AdSize.SmartBanner, activity).Height);
        // Inside 500x100, Banner (320 wide) and IabBanner (468 wide) fit and Leaderboard (728
        // wide) does not; IabBanner is the one returned.
        Assert.Equal(AdSize.IabBanner, new AdSize(500, 100).FindBestSize(AdSize.Banner, AdSize.IabBanner, AdSize.IabLeaderboard));
        // No candidate fits into 100x20, so the result is null rather than the smallest size.
        Assert.Null(new AdSize(100, 20).FindBestSize(AdSize.Banner));
        Assert.True(AdSize.Banner.IsSizeAppropriate(360, 60));
        // A slot slightly bigger than 320x50 is appropriate for Banner, but one twice as wide is
        // not.
        Assert.False(AdSize.Banner.IsSizeAppropriate(640, 50));
    }

    [Fact]
    public void BannerLoadsAndReportsItsEvents()
    {
        var heard = new List<string>();
        var banner = new AdView(activity, AdSize.Banner, AdUnit);
        banner.ReceiveAd += (s, e) => heard.Add("receive " + (e.P0 == banner));
        banner.PresentScreen += (s, e) => heard.Add("present");
        banner.LeaveApplication += (s, e) => heard.Add("leave");
        banner.DismissScreen += (s, e) => heard.Add("dismiss");
        banner.AdActivated += (s, e) => heard.Add("activated");
        banner.AdDeactivated += (s, e) => heard.Add("deactivated");
        banner.AppEvent += (s, e) => heard.Add("app " + e.P1 + "=" + e.P2);

        // Before a load there is no ad, so the click is refused and raises no events.
        Assert.False(banner.PerformClick());
        banner.LoadAd(new AdRequest().AddExtra("level", "3"));
        Assert.True(banner.PerformClick());

        // Loading raises receive, then one app event for each request extra. The click then raises
        // activated, present, leave, dismiss and deactivated, in that order.
        Assert.Equal(new[] { "receive True", "app level=3", "activated", "present", "leave", "dismiss", "deactivated" }, heard);
        Assert.True(banner.IsReady && banner.IsRefreshing);
        Assert.Equal((320, 50), (banner.Width, banner.Height));
        // StopLoading only ends refreshing; the banner stays ready until Destroy.
        banner.StopLoading();
        Assert.False(banner.IsRefreshing);
        banner.Destroy();
        Assert.False(banner.IsReady);
    }

    [Fact]
    public void InterstitialShowsOnceAfterLoading()
    {
        var heard = new List<string>();
        var interstitial = new InterstitialAd(activity, AdUnit);
        interstitial.ReceiveAd += (s, e) => heard.Add("receive");
        interstitial.PresentScreen += (s, e) => heard.Add("present");
        interstitial.DismissScreen += (s, e) => heard.Add("dismiss");

        // Showing before a load does nothing.
        interstitial.Show();
        interstitial.LoadAd(new AdRequest());
        Assert.True(interstitial.IsReady);
        interstitial.Show();
        // After a load, only the first Show presents and dismisses the ad; the second finds it no
        // longer ready.
        interstitial.Show();

        Assert.Equal(new[] { "receive", "present", "dismiss" }, heard);
        Assert.False(interstitial.IsReady);
    }

    [Fact]
    public void DfpAdViewResizesAmongItsSupportedSizesAndSendsAppEvents()
    {
        var events = new List<string>();
        // Only Banner and IabMrect are accepted at first; the slash-separated string is the DFP ad
        // unit.
        var dfp = new DfpAdView(activity, new[] { AdSize.Banner, AdSize.IabMrect }, "/6253334/dfp_example_ad");
        dfp.AppEvent += (s, e) => events.Add(e.P1 + "=" + e.P2);
        dfp.EnableManualImpressions(true);
        dfp.LoadAd(new AdRequest().AddExtra("theme", "dark"));
        // With manual impressions on, RecordImpression adds no app events, as the single entry in
        // events shows.
        dfp.RecordImpression();

        dfp.Resize(AdSize.IabMrect);
        Assert.Equal((300, 250), (dfp.Width, dfp.Height));
        dfp.Resize(AdSize.IabLeaderboard);
        // Leaderboard is not yet supported, so the resize leaves the view at 300x250.
        Assert.Equal((300, 250), (dfp.Width, dfp.Height));
        dfp.SetSupportedAdSizes(AdSize.IabLeaderboard);
        dfp.Resize(AdSize.IabLeaderboard);
        // Once Leaderboard is among the supported sizes, the same resize takes effect.
        Assert.Equal((728, 90), (dfp.Width, dfp.Height));
        Assert.Equal(new[] { "theme=dark" }, events);
    }

    [Fact]
    public void SearchAdRequestSendsItsQueryAndStyle()
    {
        var search = new SearchAdRequest();
        search.SetQuery("space games");
        // 0xFF102030 is above int.MaxValue, so unchecked wraps it to a negative int. The map drops
        // the FF alpha byte and writes the rest as #102030.
        search.SetBackgroundColor(unchecked((int)0xFF102030));
        search.SetBorderType(SearchAdRequest.BorderType.Dashed);
        search.SetHeaderTextSize(18);

        var map = search.GetRequestMap(activity);
        Assert.Equal("space games", map["q"].ToString());
        Assert.Equal("#102030", map["bgcolor"].ToString());
        Assert.Equal("dashed", map["btype"].ToString());
        Assert.Equal("18", map["hsize"].ToString());
    }

    [Fact]
    public void AdMobAdapterMediatesBannerAndInterstitial()
    {
        var adapter = new AdMobAdapter();
        var banner = new BannerListener();
        var server = new AdMobAdapterServerParameters { AdUnitId = AdUnit };
        var request = new MediationAdRequest(new AdRequest().AddKeyword("space"));

        // Without exact sizing, the 500x100 slot is served by the best standard size, 468 wide.
        adapter.RequestBannerAd(banner, activity, server, new AdSize(500, 100), request, new AdMobAdapterExtras());
        Assert.Equal(new[] { "received" }, banner.Heard);
        // The listener is handed the same adapter object that made the request.
        Assert.Same(adapter, banner.Adapter);
        Assert.Equal(468, adapter.BannerView.Width);
        // SetUseExactAdSize(true) keeps the requested 500 width instead of picking a standard
        // size.
        adapter.RequestBannerAd(banner, activity, server, new AdSize(500, 100), request, new AdMobAdapterExtras().SetUseExactAdSize(true));
        Assert.Equal(500, adapter.BannerView.Width);

        var interstitial = new InterstitialListener();
        adapter.RequestInterstitialAd(interstitial, activity, server, request, null);
        adapter.ShowInterstitial();
        // The interstitial is received on request, then presents and dismisses when
        // ShowInterstitial runs.
        Assert.Equal(new[] { "received", "present", "dismiss" }, interstitial.Heard);

        // ServerParametersType is a Java class whose Name is the dotted Java class name.
        Assert.Equal("com.google.ads.mediation.admob.AdMobAdapterServerParameters", adapter.ServerParametersType.Name);
        Assert.Equal("com.google.ads.mediation.admob.AdMobAdapterExtras", adapter.AdditionalParametersType.Name);
        adapter.Destroy();
        // Destroy drops the banner view.
        Assert.Null(adapter.BannerView);
    }

    [Fact]
    public void CustomEventAdapterRunsTheCustomEventItsServerParametersName()
    {
        var adapter = new CustomEventAdapter();
        var banner = new BannerListener();
        // ClassName is the dotted form of the name registered on HouseBanner below, which is how
        // the adapter finds that class.
        var server = new CustomEventServerParameters { ClassName = "com.example.ads.HouseBanner", Label = "house", Parameter = "320x50" };
        var request = new MediationAdRequest(new AdRequest());

        adapter.RequestBannerAd(banner, activity, server, AdSize.Banner, request, new CustomEventExtras());
        server.Parameter = "";
        // With an empty Parameter, HouseBanner reports a failure without a code, which reaches the
        // listener as NO_FILL.
        adapter.RequestBannerAd(banner, activity, server, AdSize.Banner, request, null);
        server.ClassName = "com.example.ads.NoSuchEvent";
        // A class name with nothing registered under it ends as INTERNAL_ERROR rather than an
        // exception.
        adapter.RequestBannerAd(banner, activity, server, AdSize.Banner, request, null);

        Assert.Equal(new[] { "received", "failed NO_FILL", "failed INTERNAL_ERROR" }, banner.Heard);
        // BannerView is exactly Android.Views.View, the type HouseBanner passes to OnReceivedAd.
        Assert.IsType<Android.Views.View>(adapter.BannerView);
        Assert.Equal("com.google.ads.mediation.customevent.CustomEventServerParameters", adapter.ServerParametersType.Name);
    }

    /// <summary>
    /// The slash-separated JNI name is what ties this C# class to the dotted ClassName in the
    /// server parameters.
    /// </summary>
    [Android.Runtime.Register("com/example/ads/HouseBanner")]
    class HouseBanner : Java.Lang.Object, ICustomEventBanner
    {
        /// <summary>
        /// p3 carries the server Parameter: the run with an empty Parameter is the one that fails,
        /// while the label "house" is never empty.
        /// </summary>
        public void RequestBannerAd(ICustomEventBannerListener p0, Activity p1, string p2, string p3, AdSize p4, MediationAdRequest p5, Java.Lang.Object p6)
        {
            if (string.IsNullOrEmpty(p3))
                p0.OnFailedToReceiveAd();
            else
                p0.OnReceivedAd(new Android.Views.View(p1));
        }

        public void Destroy() { }
    }

    /// <summary>
    /// Internal so that AdMobRulesTests reuses it; records each callback by name and keeps the
    /// adapter from OnReceivedAd.
    /// </summary>
    internal class BannerListener : Java.Lang.Object, IMediationBannerListener
    {
        public readonly List<string> Heard = new List<string>();
        public IMediationBannerAdapter Adapter;
        public void OnClick(IMediationBannerAdapter p0) => Heard.Add("click");
        public void OnDismissScreen(IMediationBannerAdapter p0) => Heard.Add("dismiss");
        public void OnFailedToReceiveAd(IMediationBannerAdapter p0, AdRequest.ErrorCode p1) => Heard.Add("failed " + p1);
        public void OnLeaveApplication(IMediationBannerAdapter p0) => Heard.Add("leave");
        public void OnPresentScreen(IMediationBannerAdapter p0) => Heard.Add("present");
        public void OnReceivedAd(IMediationBannerAdapter p0) { Adapter = p0; Heard.Add("received"); }
    }

    /// <summary>
    /// Internal for the same reuse; records interstitial callbacks by name in the order they
    /// arrive.
    /// </summary>
    internal class InterstitialListener : Java.Lang.Object, IMediationInterstitialListener
    {
        public readonly List<string> Heard = new List<string>();
        public void OnDismissScreen(IMediationInterstitialAdapter p0) => Heard.Add("dismiss");
        public void OnFailedToReceiveAd(IMediationInterstitialAdapter p0, AdRequest.ErrorCode p1) => Heard.Add("failed " + p1);
        public void OnLeaveApplication(IMediationInterstitialAdapter p0) => Heard.Add("leave");
        public void OnPresentScreen(IMediationInterstitialAdapter p0) => Heard.Add("present");
        public void OnReceivedAd(IMediationInterstitialAdapter p0) => Heard.Add("received");
    }
}
