/*
 * Interstitial side of the mediation adapter contract. It extends IMediationAdapter, makes
 * requesting and showing separate calls, and has no counterpart to BannerView.
 */
using System;
using Android.App;
using Android.Views;
using Android.Runtime;
using Com.Google.Ads.Mediation;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/MediationInterstitialAdapter
	/// </java-name>
	[Register ("com/google/ads/mediation/MediationInterstitialAdapter", "", "Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : IMediationAdapter, IJavaObject, IDisposable
	{
		/// <summary>
		/// As with the banner request, p2 and p4 are typed Java.Lang.Object while the JNI signature
		/// requires MediationServerParameters and NetworkExtras. The request has no AdSize, and
		/// outcomes arrive through the IMediationInterstitialListener passed as p0.
		/// </summary>
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, AdMob")]
		void RequestInterstitialAd (IMediationInterstitialListener p0, Activity p1, Java.Lang.Object p2, MediationAdRequest p3, Java.Lang.Object p4);

		/// <summary>
		/// It has no parameters, so it can act only on state the adapter kept from
		/// RequestInterstitialAd.
		/// </summary>
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler:Com.Google.Ads.Mediation.IMediationInterstitialAdapterInvoker, AdMob")]
		void ShowInterstitial ();
	}
}
