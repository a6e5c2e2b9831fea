/*
 * Wraps the Java MediationAdRequest class, whose one public constructor here takes an AdRequest.
 * The Java class reference is found lazily and cached in java_class_handle. The constructor stops
 * if a handle is already attached. Otherwise it lets the runtime build a Java instance for a
 * managed subclass, or calls the Java constructor directly through a cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationAdRequest", DoNotGenerateAcw=true)]
	public class MediationAdRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache that FindClass fills on the first read of class_ref; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/MediationAdRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediationAdRequest); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer states whether the wrapper takes
		/// over that reference.
		/// </summary>
		protected MediationAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_ads_AdRequest_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation']/class[@name='MediationAdRequest']/constructor[@name='MediationAdRequest' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register (".ctor", "(Lcom/google/ads/AdRequest;)V", "")]
		public MediationAdRequest (global::Com.Google.Ads.AdRequest p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java object from the subclass's
			// type, so the subclass's own Java counterpart is created instead of the base class.
			if (GetType () != typeof (MediationAdRequest)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Lcom/google/ads/AdRequest;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_ctor_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/AdRequest;)V");
			// NewObject returns a local reference, and TransferLocalRef hands ownership of it to
			// the wrapper.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_AdRequest_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
