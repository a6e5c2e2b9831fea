using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/NetworkExtras
	/// </java-name>
	[Register ("com/google/ads/mediation/NetworkExtras", "", "Com.Google.Ads.Mediation.INetworkExtrasInvoker")]
	public interface INetworkExtras : IJavaObject, IDisposable
	{
	}
}
