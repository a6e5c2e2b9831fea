// The rules the AdMob jobs rest on: values crossing to the Java side and back, listener calls reaching C# through the
// binding's connectors, and the errors of requests that cannot be served.
using System;
using System.Collections.Generic;
using Android.App;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.Admob;
using Com.Google.Ads.Mediation.CustomEvents;
using Com.Google.Ads.Searchads;
using Xunit;

/// <summary>
/// Checks the marshaling and callback rules of the binding, not the ad jobs themselves, which
/// AdMobTests covers.
/// </summary>
public class AdMobRulesTests
{
    /// <summary>
    /// Any non-empty unit ID is accepted. The empty one in
    /// RequestsThatCannotBeServedFailWithTheirError is what makes a request invalid.
    /// </summary>
    const string AdUnit = "a14e5f1b2c3d4e5";
    readonly Activity activity = new Activity();

    [Fact]
    public void StringsAndCollectionsCrossWithTheirItems()
    {
        // The non-ASCII keywords check that text crosses to the Java side and back unchanged.
        var request = new AdRequest().SetKeywords(new HashSet<string> { "ünïcode", "空间" })
            .SetExtras(new Dictionary<string, Java.Lang.Object> { ["a"] = "1", ["b"] = "2" });
        var extras = new AdMobAdapterExtras().SetExtras(new Dictionary<string, Java.Lang.Object> { ["x"] = "y" }).AddExtra("z", "w");

        Assert.Equal(new[] { "ünïcode", "空间" }, request.Keywords);
        // The extras map comes back in Java's Map text form, so both entries must have crossed,
        // each with its value.
        Assert.Equal("{a=1, b=2}", request.GetRequestMap(activity)["extras"].ToString());
        // AddExtra appends to the map SetExtras filled, so the keys read back as x then z.
        Assert.Equal(new[] { "x", "z" }, extras.Extras.Keys);
        Assert.Equal("w", extras.Extras["z"].ToString());
        // ClearExtras returns the same extras object, now with no entries, so it can be chained.
        Assert.Empty(extras.ClearExtras().Extras);
    }

    [Fact]
    public void EnumsAndArraysCrossAsTheSameConstants()
    {
        // Assert.Same, not Equal: ValueOf must hand back the one shared constant, so constants can
        // be compared by reference.
        Assert.Same(AdRequest.ErrorCode.NoFill, AdRequest.ErrorCode.ValueOf("NO_FILL"));
        // Values lists the constants in declaration order, and ToString gives each constant's Java
        // name.
        Assert.Equal(new[] { "INVALID_REQUEST", "NO_FILL", "NETWORK_ERROR", "INTERNAL_ERROR" },
            Array.ConvertAll(AdRequest.ErrorCode.Values(), e => e.ToString()));
        Assert.Equal(new[] { AdRequest.Gender.Unknown, AdRequest.Gender.Male, AdRequest.Gender.Female }, AdRequest.Gender.Values());
        Assert.Same(SearchAdRequest.BorderType.Solid, SearchAdRequest.BorderType.Values()[3]);
        // A name that is not a constant throws ArgumentException rather than returning null.
        Assert.Throws<ArgumentException>(() => AdRequest.Gender.ValueOf("OTHER"));
    }

    [Fact]
    public void ListenerCallsReachCSharpThroughTheConnectors()
    {
        var listener = new AdListener();
        var banner = new AdView(activity, AdSize.Banner, AdUnit);
        banner.SetAdListener(listener);
        banner.LoadAd(new AdRequest());
        // One LoadAd reaches the listener exactly once, through the IAdListener connector.
        Assert.Equal(new[] { "receive" }, listener.Heard);
        // The IAd handed to the listener is the same C# object as the banner, not a new wrapper
        // around its handle.
        Assert.Same(banner, listener.Ad);

        var heard = 0;
        EventHandler<ReceiveAdEventArgs> handler = (s, e) => heard++;
        banner.ReceiveAd += handler;
        banner.LoadAd(new AdRequest());
        // Removing the handler must stop the calls: the second load after removal leaves heard at
        // 1.
        banner.ReceiveAd -= handler;
        banner.LoadAd(new AdRequest());
        Assert.Equal(1, heard);
    }

    [Fact]
    public void JavaSideReachesAManagedOverride()
    {
        var adapter = new CountingAdapter();
        // The Java-side adapter code calls CreateAdView, which lands in the C# override and counts
        // the call.
        adapter.RequestBannerAd(new AdMobTests.BannerListener(), activity, new AdMobAdapterServerParameters { AdUnitId = AdUnit },
            AdSize.Banner, new MediationAdRequest(new AdRequest()), null);

        Assert.Equal(1, adapter.Created);
        // The view made by the override was loaded, so the base result is the one the adapter
        // kept.
        Assert.True(((AdView)adapter.BannerView).IsReady);
    }

    [Fact]
    public void AdapterThroughItsInterfaceTakesOnlyItsOwnServerParameters()
    {
        IMediationBannerAdapter adapter = new AdMobAdapter();
        var listener = new AdMobTests.BannerListener();
        // Called through the interface, the adapter accepts its own AdMobAdapterServerParameters
        // and reports a received ad.
        adapter.RequestBannerAd(listener, activity, new AdMobAdapterServerParameters { AdUnitId = AdUnit }, AdSize.Banner, null, null);

        Assert.Equal(new[] { "received" }, listener.Heard);
        // Server parameters of another adapter type are rejected with InvalidCastException instead
        // of being ignored.
        Assert.Throws<InvalidCastException>(() =>
            adapter.RequestBannerAd(listener, activity, new CustomEventServerParameters(), AdSize.Banner, null, null));
    }

    [Fact]
    public void RequestsThatCannotBeServedFailWithTheirError()
    {
        // Hooks FailedToReceiveAd before loading and returns the error it reported, or null if
        // none was raised.
        AdRequest.ErrorCode Load(AdView view, AdRequest request)
        {
            AdRequest.ErrorCode error = null;
            view.FailedToReceiveAd += (s, e) => error = e.P1;
            view.LoadAd(request);
            return error;
        }

        // An empty ad unit makes the request invalid.
        Assert.Same(AdRequest.ErrorCode.InvalidRequest, Load(new AdView(activity, AdSize.Banner, ""), new AdRequest()));
        // A SearchAdRequest given to a plain AdView is also invalid.
        Assert.Same(AdRequest.ErrorCode.InvalidRequest, Load(new AdView(activity, AdSize.Banner, AdUnit), new SearchAdRequest()));
        // A 1400-wide custom size is well-formed but gets NoFill.
        Assert.Same(AdRequest.ErrorCode.NoFill, Load(new AdView(activity, new AdSize(1400, 50), AdUnit), new AdRequest()));

        var interstitial = new AdMobTests.InterstitialListener();
        // Server parameters with no AdUnitId reach the listener as a failure, printed as
        // INVALID_REQUEST.
        new AdMobAdapter().RequestInterstitialAd(interstitial, activity, new AdMobAdapterServerParameters(), null, null);
        Assert.Equal(new[] { "failed INVALID_REQUEST" }, interstitial.Heard);
    }

    /// <summary>
    /// Records each callback by name in the order heard; OnReceiveAd also keeps the ad it was
    /// given.
    /// </summary>
    class AdListener : Java.Lang.Object, IAdListener
    {
        public readonly List<string> Heard = new List<string>();
        public IAd Ad;
        public void OnDismissScreen(IAd p0) => Heard.Add("dismiss");
        public void OnFailedToReceiveAd(IAd p0, AdRequest.ErrorCode p1) => Heard.Add("failed " + p1);
        public void OnLeaveApplication(IAd p0) => Heard.Add("leave");
        public void OnPresentScreen(IAd p0) => Heard.Add("present");
        public void OnReceiveAd(IAd p0) { Ad = p0; Heard.Add("receive"); }
    }

    /// <summary>
    /// Counts each time the Java side asks for an AdView, then builds it as the base class does.
    /// </summary>
    class CountingAdapter : AdMobAdapter
    {
        public int Created;

        protected override AdView CreateAdView(Activity p0, AdSize p1, string p2)
        {
            Created++;
            return base.CreateAdView(p0, p1, p2);
        }
    }
}
