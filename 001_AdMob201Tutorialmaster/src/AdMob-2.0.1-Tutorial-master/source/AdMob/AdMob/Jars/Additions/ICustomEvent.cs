/*
 * Base contract shared by ICustomEventBanner and ICustomEventInterstitial. Its only member,
 * Destroy, maps to Java destroy, which takes no arguments and returns nothing.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads.Mediation;
using Com.Google.Ads.Mediation.CustomEvents;

namespace Com.Google.Ads.Mediation.CustomEvents
{
	
	/// <java-name>
	/// com/google/ads/mediation/customevent/CustomEvent
	/// </java-name>
	[Register ("com/google/ads/mediation/customevent/CustomEvent", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInvoker")]
	public interface ICustomEvent : IJavaObject, IDisposable
	{
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInvoker, AdMob")]
		void Destroy ();
	}
}
