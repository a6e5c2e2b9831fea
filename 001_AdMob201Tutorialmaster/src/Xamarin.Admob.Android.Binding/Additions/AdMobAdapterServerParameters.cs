/*
 * Wraps the Java AdMobAdapterServerParameters class and exposes its adUnitId field as a string
 * property. Construction follows three cases: keep an attached handle, build a Java instance from
 * the type of a managed subclass, or call the no-argument Java constructor through a cached ID.
 * The property reads and writes the Java field through JNI, so the value lives in the Java object
 * and not in managed memory.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Admob {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterServerParameters']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapterServerParameters", DoNotGenerateAcw=true)]
	public class AdMobAdapterServerParameters : global::Java.Lang.Object {
		/// <summary>
		/// Declared new so these statics hide same-named members of the base type; the class handle
		/// is found on first access and cached.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapterServerParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdMobAdapterServerParameters); }
		}

		protected AdMobAdapterServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public AdMobAdapterServerParameters ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdMobAdapterServerParameters)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static because a field ID belongs to the class and not to an instance; it is found on
		/// the first get or set.
		/// </summary>
		static IntPtr adUnitId_jfieldId;

		[Register ("adUnitId")]
		public string AdUnitId {
			get {
				if (adUnitId_jfieldId == IntPtr.Zero)
					adUnitId_jfieldId = JNIEnv.GetFieldID (class_ref, "adUnitId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, adUnitId_jfieldId);
				// GetObjectField yields a local reference; GetString with TransferLocalRef
				// converts it and takes over that reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (adUnitId_jfieldId == IntPtr.Zero)
					adUnitId_jfieldId = JNIEnv.GetFieldID (class_ref, "adUnitId", "Ljava/lang/String;");
				// A new Java string is stored in the field and its local reference is then
				// deleted; the field holds its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, adUnitId_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
