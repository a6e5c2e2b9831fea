// The AdMob library's example: builds an ad request, loads a banner and an interstitial, and prints the events it hears.
using System;
using Android.App;
using Com.Google.Ads;

static class Program
{
    static void Main()
    {
        var activity = new Activity();
        // The same request object is loaded by the banner and by both interstitials below, so all
        // three carry these keywords, gender, birthday and extra.
        var request = new AdRequest()
            .AddKeyword("space")
            .AddKeyword("arcade")
            .SetGender(AdRequest.Gender.Female)
            .SetBirthday("19900415")
            .AddExtra("color_bg", "000000");
        // Added before any LoadAd call, so every load below includes the test device.
        request.AddTestDevice(AdRequest.TestEmulator);

        var banner = new AdView(activity, AdSize.Banner, "a14e5f1b2c3d4e5");
        // Handlers are attached before LoadAd, so events raised during the load reach them; each
        // lambda reads the banner's size and IsReady when the event fires.
        banner.ReceiveAd += (s, e) => Console.WriteLine("banner: ReceiveAd, " + banner.Width + "x" + banner.Height + " px, ready " + banner.IsReady);
        banner.FailedToReceiveAd += (s, e) => Console.WriteLine("banner: FailedToReceiveAd " + e.P1);
        banner.PresentScreen += (s, e) => Console.WriteLine("banner: PresentScreen");
        banner.LeaveApplication += (s, e) => Console.WriteLine("banner: LeaveApplication");
        banner.DismissScreen += (s, e) => Console.WriteLine("banner: DismissScreen");
        banner.AppEvent += (s, e) => Console.WriteLine("banner: AppEvent " + e.P1 + " = " + e.P2);
        banner.LoadAd(request);
        banner.PerformClick();

        var interstitial = new InterstitialAd(activity, "a14e5f1b2c3d4e5");
        interstitial.ReceiveAd += (s, e) => Console.WriteLine("interstitial: ReceiveAd, ready " + interstitial.IsReady);
        interstitial.PresentScreen += (s, e) => Console.WriteLine("interstitial: PresentScreen");
        // Printing IsReady again on dismissal shows the interstitial's readiness after it has been
        // shown, for comparison with ReceiveAd.
        interstitial.DismissScreen += (s, e) => Console.WriteLine("interstitial: DismissScreen, ready " + interstitial.IsReady);
        interstitial.LoadAd(request);
        interstitial.Show();

        var noUnit = new InterstitialAd(activity, "");
        // Only FailedToReceiveAd is hooked on this ad, so its other events print nothing.
        noUnit.FailedToReceiveAd += (s, e) => Console.WriteLine("interstitial without ad unit id: FailedToReceiveAd " + e.P1);
        noUnit.LoadAd(request);
    }
}
