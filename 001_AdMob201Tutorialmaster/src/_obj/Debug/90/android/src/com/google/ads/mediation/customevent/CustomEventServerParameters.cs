/*
 * Wraps the Java CustomEventServerParameters class and exposes its three string fields, className,
 * label and parameter, as properties. Construction keeps an attached handle, builds a Java
 * instance from the type of a managed subclass, or calls the no-argument Java constructor through
 * a cached method ID. Each property reads and writes its Java field directly, so values are stored
 * only in the Java object and each read fetches the current field value. Field IDs are cached in
 * statics, one per field, on first get or set.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventServerParameters']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventServerParameters", DoNotGenerateAcw=true)]
	public class CustomEventServerParameters : global::Java.Lang.Object {
		/// <summary>
		/// Declared new to hide same-named base statics; class_ref finds the Java class on its
		/// first read and caches it in java_class_handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventServerParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventServerParameters); }
		}

		protected CustomEventServerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public CustomEventServerParameters ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (CustomEventServerParameters)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Class-wide field ID for className, shared by all instances and filled on first use by
		/// either accessor.
		/// </summary>
		static IntPtr className_jfieldId;

		[Register ("className")]
		public string ClassName {
			get {
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				// The local reference from GetObjectField is converted and released by GetString
				// because of TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, className_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (className_jfieldId == IntPtr.Zero)
					className_jfieldId = JNIEnv.GetFieldID (class_ref, "className", "Ljava/lang/String;");
				// The temporary Java string is written into the field and then deleted; the field
				// keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, className_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for label, cached in the same way as the className ID.
		/// </summary>
		static IntPtr label_jfieldId;

		[Register ("label")]
		public string Label {
			get {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, label_jfieldId);
				// Reads the current Java value on each access; nothing is cached in managed
				// memory.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, label_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for parameter, cached in the same way as the other two.
		/// </summary>
		static IntPtr parameter_jfieldId;

		[Register ("parameter")]
		public string Parameter {
			get {
				if (parameter_jfieldId == IntPtr.Zero)
					parameter_jfieldId = JNIEnv.GetFieldID (class_ref, "parameter", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, parameter_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (parameter_jfieldId == IntPtr.Zero)
					parameter_jfieldId = JNIEnv.GetFieldID (class_ref, "parameter", "Ljava/lang/String;");
				// Same set sequence: create the Java string, store it, delete the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, parameter_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
