/*
 * Banner side of the mediation adapter contract: it extends IMediationAdapter, adds a request call
 * and exposes a View through BannerView.
 */
using System;
using Android.App;
using Android.Views;
using Android.Runtime;
using Com.Google.Ads.Mediation;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/MediationBannerAdapter
	/// </java-name>
	[Register ("com/google/ads/mediation/MediationBannerAdapter", "", "Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker")]
	public interface IMediationBannerAdapter : IMediationAdapter, IJavaObject, IDisposable
	{
		/// <summary>
		/// Java getBannerView is bound as a read-only property getter.
		/// </summary>
		View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler:Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker, AdMob")]
			get;
		}

		/// <summary>
		/// The managed parameters p2 and p5 are typed Java.Lang.Object, but the JNI signature
		/// declares MediationServerParameters and NetworkExtras, so the objects passed must be
		/// instances of those Java types. Outcomes come back through the IMediationBannerListener
		/// passed as p0.
		/// </summary>
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler:Com.Google.Ads.Mediation.IMediationBannerAdapterInvoker, AdMob")]
		void RequestBannerAd (IMediationBannerListener p0, Activity p1, Java.Lang.Object p2, AdSize p3, MediationAdRequest p4, Java.Lang.Object p5);
	}
}
