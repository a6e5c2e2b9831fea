/*
 * Callbacks that a mediation banner adapter raises. Each one receives the IMediationBannerAdapter
 * it concerns, so a shared listener can tell adapters apart. The set matches IAdListener, with
 * OnClick added and the receive callback named onReceivedAd.
 */
using System;
using Android.App;
using Android.Views;
using Android.Runtime;
using Com.Google.Ads.Mediation;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/MediationBannerListener
	/// </java-name>
	[Register ("com/google/ads/mediation/MediationBannerListener", "", "Com.Google.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Among the mediation listeners, only the banner listener has a click callback;
		/// IMediationInterstitialListener has no counterpart.
		/// </summary>
		[Register ("onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnClick (IMediationBannerAdapter p0);

		[Register ("onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnDismissScreen (IMediationBannerAdapter p0);

		/// <summary>
		/// The error code has type AdRequest.ErrorCode, the same type IAdListener and
		/// IMediationInterstitialListener use, so failure handling can be shared across them.
		/// </summary>
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V", "GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnFailedToReceiveAd (IMediationBannerAdapter p0, AdRequest.ErrorCode p1);

		[Register ("onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnLeaveApplication (IMediationBannerAdapter p0);

		[Register ("onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnPresentScreen (IMediationBannerAdapter p0);

		/// <summary>
		/// Receives the adapter rather than a View; a View is reachable through the adapter's
		/// BannerView property.
		/// </summary>
		[Register ("onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V", "GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler:Com.Google.Ads.Mediation.IMediationBannerListenerInvoker, AdMob")]
		void OnReceivedAd (IMediationBannerAdapter p0);
	}
}
