/*
 * Exposes a Java ad object to C#. Each member's Register attribute names the Java method, its JNI
 * signature and the invoker handler that connects calls across the boundary.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads {

	/// <java-name>
	/// com/google/ads/Ad
	/// </java-name>
	[Register ("com/google/ads/Ad", "", "Com.Google.Ads.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable
	{
		bool IsReady {
			// The ()Z signature makes this a boolean getter mapped onto Java isReady.
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Ads.IAdInvoker, AdMob")]
			get;
		}

		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler:Com.Google.Ads.IAdInvoker, AdMob")]
		void LoadAd (AdRequest p0);

		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler:Com.Google.Ads.IAdInvoker, AdMob")]
		void SetAdListener (IAdListener p0);

		[Register ("stopLoading", "()V", "GetStopLoadingHandler:Com.Google.Ads.IAdInvoker, AdMob")]
		void StopLoading ();
	}
}
