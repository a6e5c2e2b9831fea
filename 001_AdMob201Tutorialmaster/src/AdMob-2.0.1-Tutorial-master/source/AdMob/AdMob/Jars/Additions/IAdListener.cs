/*
 * Callback contract through which a Java ad reports its events; IAd.SetAdListener takes an
 * implementation. Every callback receives the IAd that raised it, so a listener shared by several
 * ads can tell them apart.
 */
using Android.Runtime;
using System;

namespace Com.Google.Ads
{
  /// <java-name>
  /// com/google/ads/AdListener
  /// </java-name>
  [Register ("com/google/ads/AdListener", "", "Com.Google.Ads.IAdListenerInvoker")]
  public interface IAdListener : IJavaObject, IDisposable {
    [Register ("onDismissScreen", "(Lcom/google/ads/Ad;)V", "GetOnDismissScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
    void OnDismissScreen (IAd p0);

    /// <summary>
    /// Unlike the other callbacks, this one also receives the error code of the failed request,
    /// bound from the Java nested type AdRequest$ErrorCode.
    /// </summary>
    [Register ("onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
    void OnFailedToReceiveAd (IAd p0, AdRequest.ErrorCode p1);

    [Register ("onLeaveApplication", "(Lcom/google/ads/Ad;)V", "GetOnLeaveApplication_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
    void OnLeaveApplication (IAd p0);

    [Register ("onPresentScreen", "(Lcom/google/ads/Ad;)V", "GetOnPresentScreen_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
    void OnPresentScreen (IAd p0);

    /// <summary>
    /// In Java this is named onReceiveAd, unlike onReceivedAd in the mediation and custom event
    /// listeners.
    /// </summary>
    [Register ("onReceiveAd", "(Lcom/google/ads/Ad;)V", "GetOnReceiveAd_Lcom_google_ads_Ad_Handler:Com.Google.Ads.IAdListenerInvoker, AdMob")]
    void OnReceiveAd (IAd p0);
  }
}
