/*
 * Defines one EventArgs class for each banner callback. Each class carries that callback's
 * arguments to handlers on the implementor: the adapter that raised the event as P0, and for the
 * failure case only, the error code as P1. Values are set once in the constructor and exposed
 * through read-only properties.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {
	/// <summary>
	/// Raised for OnClick; of the six classes it is the only one whose name has no Banner prefix.
	/// </summary>
	public class ClickEventArgs : EventArgs {
		public ClickEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0) { this.p0 = p0; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }
	}

	/// <summary>
	/// Raised for OnDismissScreen and carries only the adapter.
	/// </summary>
	public class BannerDismissScreenEventArgs : EventArgs {
		public BannerDismissScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0) { this.p0 = p0; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }
	}

	/// <summary>
	/// The only args class with two values; P1 is the error code passed to OnFailedToReceiveAd.
	/// </summary>
	public class BannerFailedToReceiveAdEventArgs : EventArgs {
		public BannerFailedToReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1) { this.p0 = p0;
			this.p1 = p1; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public  global::Com.Google.Ads.AdRequest.ErrorCode P1 { get { return p1; } }
	}

	/// <summary>
	/// Raised for OnLeaveApplication and carries only the adapter.
	/// </summary>
	public class BannerLeaveApplicationEventArgs : EventArgs {
		public BannerLeaveApplicationEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0) { this.p0 = p0; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }
	}

	/// <summary>
	/// Raised for OnPresentScreen and carries only the adapter.
	/// </summary>
	public class BannerPresentScreenEventArgs : EventArgs {
		public BannerPresentScreenEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0) { this.p0 = p0; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }
	}

	/// <summary>
	/// Raised for OnReceivedAd, although its name says "Receive" rather than "Received"; it carries
	/// only the adapter.
	/// </summary>
	public class BannerReceiveAdEventArgs : EventArgs {
		public BannerReceiveAdEventArgs (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0) { this.p0 = p0; }
		global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0;
		public  global::Com.Google.Ads.Mediation.IMediationBannerAdapter P0 { get { return p0; } }
	}
}
