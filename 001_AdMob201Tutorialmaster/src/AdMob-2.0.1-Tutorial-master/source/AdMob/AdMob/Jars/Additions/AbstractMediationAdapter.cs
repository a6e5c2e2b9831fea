/*
 * Binds the Java mediation adapter contract to C#, so Java adapter objects can be called from
 * managed code and managed classes can implement it. The banner and interstitial adapter
 * interfaces both extend it.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Google.Ads.Mediation;

namespace Com.Google.Ads.Mediation {

	/// <java-name>
	/// com/google/ads/mediation/MediationAdapter
	/// </java-name>
	[Register ("com/google/ads/mediation/MediationAdapter", "", "Com.Google.Ads.Mediation.IMediationAdapterInvoker")]
	public interface IMediationAdapter : IJavaObject, IDisposable
	{
		Java.Lang.Class AdditionalParametersType {
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")]
			get;
		}

		Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")]
			get;
		}

		/// <summary>
		/// The JNI signature ()V marks a Java method with no arguments and no result.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Mediation.IMediationAdapterInvoker, AdMob")]
		void Destroy ();
	}
}
