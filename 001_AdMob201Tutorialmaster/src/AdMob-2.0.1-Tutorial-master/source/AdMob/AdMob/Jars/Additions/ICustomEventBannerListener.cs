/*
 * Listener through which a custom banner reports; it adds banner-only callbacks to those inherited
 * from ICustomEventListener.
 */
using System;
using Android.App;
using Android.Views;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	
	/// <java-name>
	/// com/google/ads/mediation/customevent/CustomEventBannerListener
	/// </java-name>
	[Register ("com/google/ads/mediation/customevent/CustomEventBannerListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker")]
	public interface ICustomEventBannerListener : ICustomEventListener, IJavaObject, IDisposable
	{
		[Register ("onClick", "()V", "GetOnClickHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker, AdMob")]
		void OnClick ();

		/// <summary>
		/// Unlike the parameterless OnReceivedAd on the interstitial listener, this overload hands
		/// over an Android View.
		/// </summary>
		[Register ("onReceivedAd", "(Landroid/view/View;)V", "GetOnReceivedAd_Landroid_view_View_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker, AdMob")]
		void OnReceivedAd (View p0);
	}
}
