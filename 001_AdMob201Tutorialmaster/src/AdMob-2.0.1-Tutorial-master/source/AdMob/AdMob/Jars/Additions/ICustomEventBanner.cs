/*
 * Contract for a custom banner event. RequestBannerAd takes the listener to report through, the
 * host Activity, two strings, the banner size, the mediation request and an extra Java object;
 * Destroy comes from ICustomEvent.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.CustomEvents;

namespace Com.Google.Ads.Mediation.CustomEvents
{
  /// <java-name>
  /// com/google/ads/mediation/customevent/CustomEventBanner
  /// </java-name>
  [Register ("com/google/ads/mediation/customevent/CustomEventBanner", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerInvoker")]
  public interface ICustomEventBanner : ICustomEvent, IJavaObject, IDisposable {
		/// <summary>
		/// The JNI signature fixes this argument order, and the last parameter is a plain
		/// java.lang.Object. Because the method is void, its outcome reaches the caller only
		/// through the ICustomEventBannerListener passed first.
		/// </summary>
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/customevent/CustomEventBannerListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerInvoker, AdMob")]
		void RequestBannerAd (ICustomEventBannerListener p0, Activity p1, string p2, string p3, AdSize p4, MediationAdRequest p5, Java.Lang.Object p6);
	}
}
