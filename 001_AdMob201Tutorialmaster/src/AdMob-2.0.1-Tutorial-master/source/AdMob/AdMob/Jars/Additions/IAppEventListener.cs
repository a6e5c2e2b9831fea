/*
 * Receives app events from a Java ad: OnAppEvent passes the IAd that raised the event and two Java
 * String values mapped to C# string.
 */
using Android.Runtime;
using System;

namespace Com.Google.Ads
{
  /// <java-name>
  /// com/google/ads/AppEventListener
  /// </java-name>
  [Register ("com/google/ads/AppEventListener", "", "Com.Google.Ads.IAppEventListenerInvoker")]
  public interface IAppEventListener : IJavaObject, IDisposable {
    [Register ("onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V", "GetOnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.IAppEventListenerInvoker, AdMob")]
    void OnAppEvent (IAd p0, string p1, string p2);
  }
}
