/*
 * Listener through which a custom interstitial reports. It inherits the shared
 * ICustomEventListener callbacks and adds only OnReceivedAd, which, unlike the banner listener's,
 * carries no View.
 */
using System;
using Android.Runtime;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.CustomEvents;

namespace Com.Google.Ads.Mediation.CustomEvents
{
  /// <java-name>
  /// com/google/ads/mediation/customevent/CustomEventInterstitialListener
  /// </java-name>
  [Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListenerInvoker")]
  public interface ICustomEventInterstitialListener : ICustomEventListener, IJavaObject, IDisposable {
    /// <summary>
    /// The JNI signature ()V binds Java onReceivedAd, which takes no arguments.
    /// </summary>
    [Register ("onReceivedAd", "()V", "GetOnReceivedAdHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListenerInvoker, AdMob")]
    void OnReceivedAd ();
  }
}
