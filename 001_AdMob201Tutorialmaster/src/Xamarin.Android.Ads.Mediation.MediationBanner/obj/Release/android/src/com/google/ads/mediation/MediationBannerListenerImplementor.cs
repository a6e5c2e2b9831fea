/*
 * Turns the listener interface into .NET delegate calls. Construction creates a Java peer object
 * through JNI, and each callback that reaches this object is passed on to the matching public
 * handler field. The handler receives the stored sender and a new event-args object that wraps the
 * callback's arguments. When a callback's handler field is null the callback does nothing, and
 * __IsEmpty reports whether all six fields are unset.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {
	[global::Android.Runtime.Register ("mono/com/google/ads/mediation/MediationBannerListenerImplementor")]
	internal sealed class IMediationBannerListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerListener {

		/// <summary>
		/// Passed as the sender to every handler; it is set once in the constructor and not changed
		/// afterwards.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates a new Java object of the registered class through its no-argument constructor
		/// ("()V") and hands that local reference to the base, which takes ownership of it
		/// (TransferLocalRef).
		/// </summary>
		public IMediationBannerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/mediation/MediationBannerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		public EventHandler<ClickEventArgs> OnClickHandler;

		public void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Copies the field to a local before the null check so the delegate tested is the same
			// one invoked even if the field is reassigned in between; every callback below follows
			// this pattern.
			var __h = OnClickHandler;
			if (__h != null)
				__h (sender, new ClickEventArgs (p0));
		}

		public EventHandler<BannerDismissScreenEventArgs> OnDismissScreenHandler;

		public void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new BannerDismissScreenEventArgs (p0));
		}

		/// <summary>
		/// Unlike the other five handlers, this one receives args that carry two values: the
		/// adapter and the error code.
		/// </summary>
		public EventHandler<BannerFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		/// <summary>
		/// Passes both the adapter and the error code into the event args unchanged.
		/// </summary>
		public void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new BannerFailedToReceiveAdEventArgs (p0, p1));
		}

		public EventHandler<BannerLeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new BannerLeaveApplicationEventArgs (p0));
		}

		public EventHandler<BannerPresentScreenEventArgs> OnPresentScreenHandler;

		public void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new BannerPresentScreenEventArgs (p0));
		}

		public EventHandler<BannerReceiveAdEventArgs> OnReceivedAdHandler;

		public void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			var __h = OnReceivedAdHandler;
			if (__h != null)
				__h (sender, new BannerReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null, so a caller can test whether any
		/// handler remains attached; a single set handler makes it false.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return (value.OnClickHandler == null && value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceivedAdHandler == null);
		}
	}
}
