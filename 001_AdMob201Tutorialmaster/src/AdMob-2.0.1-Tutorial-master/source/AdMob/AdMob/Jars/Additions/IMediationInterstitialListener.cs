/*
 * Callbacks that a mediation interstitial adapter raises, each receiving the
 * IMediationInterstitialAdapter concerned. The set is the banner listener's set without OnClick.
 */
using System;
using Android.App;
using Android.Views;
using Android.Runtime;
using Com.Google.Ads.Mediation;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/MediationInterstitialListener
	/// </java-name>
	[Register ("com/google/ads/mediation/MediationInterstitialListener", "", "Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The third Register argument is an assembly-qualified handler name on
		/// IMediationInterstitialListenerInvoker, which binds a managed implementation's method to
		/// the Java call.
		/// </summary>
		[Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnDismissScreen (IMediationInterstitialAdapter p0);

		/// <summary>
		/// The error code is bound from the Java nested type AdRequest$ErrorCode, which the JNI
		/// signature names with a dollar sign.
		/// </summary>
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnFailedToReceiveAd (IMediationInterstitialAdapter p0, AdRequest.ErrorCode p1);

		/// <summary>
		/// Like every callback here, this is void, so nothing flows back from the listener to the
		/// adapter.
		/// </summary>
		[Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnLeaveApplication (IMediationInterstitialAdapter p0);

		[Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnPresentScreen (IMediationInterstitialAdapter p0);

		/// <summary>
		/// Takes the adapter rather than a View, which fits the interstitial adapter having no
		/// BannerView.
		/// </summary>
		[Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler:Com.Google.Ads.Mediation.IMediationInterstitialListenerInvoker, AdMob")]
		void OnReceivedAd (IMediationInterstitialAdapter p0);
	}
}
