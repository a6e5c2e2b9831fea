/*
 * Declares the six banner callbacks that .NET code can call on a Java listener object, each
 * passing the adapter that raised it, with the failure callback also carrying an error code; the
 * invoker and implementor files each supply one side of these calls.
 */
using Android.Runtime;

namespace Com.Google.Ads.Mediation {
	public partial interface IMediationBannerListener : global::Android.Runtime.IJavaObject {
		void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);

		void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0);
	}
}
