/*
 * Base callback set shared by the custom banner and interstitial listeners. Unlike IAdListener,
 * none of its callbacks carries the ad or an error code, so an implementation cannot tell from a
 * call which custom event raised it.
 */
using Android.Runtime;
using System;
using Com.Google.Ads.Mediation.CustomEvents;

namespace Com.Google.Ads.Mediation.CustomEvents
{
  /// <java-name>
  /// com/google/ads/mediation/customevent/CustomEventListener
  /// </java-name>
  [Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker")]
  public interface ICustomEventListener : IJavaObject, IDisposable {
    [Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMob")]
    void OnDismissScreen ();

    /// <summary>
    /// Failure is reported without any reason, whereas the mediation listeners pass an
    /// AdRequest.ErrorCode.
    /// </summary>
    [Register ("onFailedToReceiveAd", "()V", "GetOnFailedToReceiveAdHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMob")]
    void OnFailedToReceiveAd ();

    [Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMob")]
    void OnLeaveApplication ();

    [Register ("onPresentScreen", "()V", "GetOnPresentScreenHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMob")]
    void OnPresentScreen ();
  }
}
