/*
 * Contract for a custom interstitial event, which separates requesting from showing.
 * RequestInterstitialAd takes a listener, an Activity, two strings, a mediation request and an
 * extra Java object, and ShowInterstitial takes nothing; Destroy is inherited from ICustomEvent.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.CustomEvents;

namespace Com.Google.Ads.Mediation.CustomEvents
{
  /// <java-name>
  /// com/google/ads/mediation/customevent/CustomEventInterstitial
  /// </java-name>
  [Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker")]
  public interface ICustomEventInterstitial : ICustomEvent, IJavaObject, IDisposable {
    /// <summary>
    /// Has the same shape as the banner request but without an AdSize. Because the method is void,
    /// its outcome returns only through the ICustomEventInterstitialListener passed first.
    /// </summary>
    [Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker, AdMob")]
    void RequestInterstitialAd (ICustomEventInterstitialListener p0, Activity p1, string p2, string p3, MediationAdRequest p4, Java.Lang.Object p5);

    /// <summary>
    /// It has no parameters, so it can act only on state the implementation kept from earlier calls
    /// such as RequestInterstitialAd.
    /// </summary>
    [Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker, AdMob")]
    void ShowInterstitial ();
    }
}
