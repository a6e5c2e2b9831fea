/*
 * Wraps the Java CustomEventExtras class, which implements the empty NetworkExtras interface and
 * can therefore be passed wherever INetworkExtras is expected. It only offers construction: an
 * attached handle is kept, a managed subclass gets a Java instance created from its type, and
 * otherwise the no-argument Java constructor is called through a method ID cached on first use.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventExtras']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventExtras", DoNotGenerateAcw=true)]
	public class CustomEventExtras : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.INetworkExtras {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventExtras", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventExtras); }
		}

		protected CustomEventExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public CustomEventExtras ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created from its own managed type, so the Java object matches the
			// subclass and not this class.
			if (GetType () != typeof (CustomEventExtras)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The returned local reference is handed to the wrapper through TransferLocalRef.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}
	}
}
