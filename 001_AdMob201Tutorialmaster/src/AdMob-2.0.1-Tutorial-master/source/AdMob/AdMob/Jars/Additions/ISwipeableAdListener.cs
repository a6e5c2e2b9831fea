/*
 * Listener for swipeable ads, with two callbacks, OnAdActivated and OnAdDeactivated, each
 * receiving the IAd concerned. It stands apart from IAdListener and does not extend it.
 */
using Android.Runtime;
using System;


namespace Com.Google.Ads
{
  /// <java-name>
  /// com/google/ads/SwipeableAdListener
  /// </java-name>
  [Register ("com/google/ads/SwipeableAdListener", "", "Com.Google.Ads.ISwipeableAdListenerInvoker")]
  public interface ISwipeableAdListener : IJavaObject, IDisposable {
    [Register ("onAdActivated", "(Lcom/google/ads/Ad;)V", "GetOnAdActivated_Lcom_google_ads_Ad_Handler:Com.Google.Ads.ISwipeableAdListenerInvoker, AdMob")]
    void OnAdActivated (IAd p0);

    /// <summary>
    /// Paired with OnAdActivated; both are void Java methods that take a com.google.ads.Ad.
    /// </summary>
    [Register ("onAdDeactivated", "(Lcom/google/ads/Ad;)V", "GetOnAdDeactivated_Lcom_google_ads_Ad_Handler:Com.Google.Ads.ISwipeableAdListenerInvoker, AdMob")]
    void OnAdDeactivated (IAd p0);
  }
}
