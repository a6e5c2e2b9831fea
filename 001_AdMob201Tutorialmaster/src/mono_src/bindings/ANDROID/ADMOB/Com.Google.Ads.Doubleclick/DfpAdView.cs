/*
 * Exposes the Java class com/google/ads/doubleclick/DfpAdView to .NET as a subclass of AdView, so
 * managed code can build it and call its methods over JNI. Each constructor converts its arguments
 * to JNI references, creates the Java object and stores its handle. Each instance method looks up
 * its JNI method ID on first use, caches it in a static field, and then calls into Java. A static
 * n_ callback and its Get…Handler let Java calls reach a managed override. The AppEvent event is
 * built on SetAppEventListener through a single listener object that holds the handlers.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.App;
using Com.Google.Ads;
namespace Com.Google.Ads.Doubleclick
{
	/// <summary>
	/// Maps this type to the Java class name; DoNotGenerateAcw means no Java-side wrapper class is
	/// produced for this type itself, only for managed subclasses of it.
	/// </summary>
	[Register ("com/google/ads/doubleclick/DfpAdView", DoNotGenerateAcw=true)]
	public class DfpAdView : Com.Google.Ads.AdView {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through class_ref on first lookup and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		[Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public unsafe DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists and is bound to this wrapper, so
			// creating a second Java object would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both branches below need the array and string as JNI local references, so they are
			// converted once up front.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// For a managed subclass, CreateInstance builds the Java class registered for that
			// subclass, so Java calls on it can reach managed overrides; NewObject on class_ref
			// would create a plain DfpAdView instead.
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// After the Java constructor runs, CopyArray writes the Java array's elements back
				// into p1 before the local reference is freed; both steps are skipped when p1 is
				// null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is resolved once and cached in the static field declared after
			// this constructor; later constructions skip GetMethodID.
			if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// TransferLocalRef hands the local reference returned by NewObject to SetHandle, which
			// takes ownership of it.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors: an existing Java peer is kept as is.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Managed subclasses go through CreateInstance with the same signature string, so
			// their Java-side class receives the arguments.
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The int parameter is appended to the signature as I, so this constructor caches its
			// own method ID, separate from the two-argument one.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;

		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public unsafe DfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only the string needs a local reference here; the single AdSize is already a Java
			// object and is passed directly in a JValue.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			if (GetType () != typeof (DfpAdView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// Freed on both paths once the Java constructor has returned, because the Java
				// object no longer needs this local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;

		/// <summary>
		/// FindClass receives java_class_handle by ref, so the first read stores the class
		/// reference and later reads return it without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Methods compare GetType() with ThresholdType to choose a virtual or non-virtual JNI
		/// call, and use ThresholdClass as the class for the non-virtual case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpAdView); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected DfpAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate is created once and reused; the handler name in the method's Register
		/// attribute points the runtime at GetEnableManualImpressions_ZHandler when a Java subclass
		/// binds its native methods.
		/// </summary>
		static Delegate cb_enableManualImpressions_Z;
		static IntPtr id_enableManualImpressions_Z;
		static Delegate GetEnableManualImpressions_ZHandler ()
		{
			if (cb_enableManualImpressions_Z == null)
				cb_enableManualImpressions_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableManualImpressions_Z);
			return cb_enableManualImpressions_Z;
		}

		/// <summary>
		/// Entry point for Java calls on a subclass: it finds the managed wrapper for the Java this
		/// without taking ownership, then calls the virtual method so a managed override runs.
		/// </summary>
		static void n_EnableManualImpressions_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DfpAdView __this = global::Java.Lang.Object.GetObject<DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableManualImpressions (p0);
		}

		[Register ("enableManualImpressions", "(Z)V", "GetEnableManualImpressions_ZHandler")]
		public virtual void EnableManualImpressions (bool p0)
		{
			if (id_enableManualImpressions_Z == IntPtr.Zero)
				id_enableManualImpressions_Z = JNIEnv.GetMethodID (class_ref, "enableManualImpressions", "(Z)V");
			// On an exact DfpAdView the call dispatches virtually in Java; on a managed subclass
			// it is non-virtual, because a virtual call would reach the subclass's Java override,
			// which calls back into managed code and could loop when that override calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableManualImpressions_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_enableManualImpressions_Z, new JValue (p0));
		}

		static Delegate cb_recordImpression;
		static IntPtr id_recordImpression;
		static Delegate GetRecordImpressionHandler ()
		{
			if (cb_recordImpression == null)
				cb_recordImpression = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecordImpression);
			return cb_recordImpression;
		}

		static void n_RecordImpression (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes only the receiver here, so the managed object is the single value that
			// must be resolved before the call.
			DfpAdView __this = global::Java.Lang.Object.GetObject<DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordImpression ();
		}

		[Register ("recordImpression", "()V", "GetRecordImpressionHandler")]
		public virtual void RecordImpression ()
		{
			if (id_recordImpression == IntPtr.Zero)
				id_recordImpression = JNIEnv.GetMethodID (class_ref, "recordImpression", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recordImpression);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_recordImpression);
		}

		static Delegate cb_resize_Lcom_google_ads_AdSize_;
		static IntPtr id_resize_Lcom_google_ads_AdSize_;
		static Delegate GetResize_Lcom_google_ads_AdSize_Handler ()
		{
			if (cb_resize_Lcom_google_ads_AdSize_ == null)
				cb_resize_Lcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resize_Lcom_google_ads_AdSize_);
			return cb_resize_Lcom_google_ads_AdSize_;
		}

		static void n_Resize_Lcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DfpAdView __this = global::Java.Lang.Object.GetObject<DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The AdSize argument is resolved to its managed wrapper the same way as the receiver,
			// without taking ownership of the Java reference.
			global::Com.Google.Ads.AdSize p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resize (p0);
		}

		[Register ("resize", "(Lcom/google/ads/AdSize;)V", "GetResize_Lcom_google_ads_AdSize_Handler")]
		public virtual void Resize (global::Com.Google.Ads.AdSize p0)
		{
			if (id_resize_Lcom_google_ads_AdSize_ == IntPtr.Zero)
				id_resize_Lcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "resize", "(Lcom/google/ads/AdSize;)V");
			// The same virtual versus non-virtual split as the other methods, with the AdSize
			// passed as a Java object reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_resize_Lcom_google_ads_AdSize_, new JValue (p0));
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DfpAdView __this = global::Java.Lang.Object.GetObject<DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is resolved to a managed IAppEventListener before it is handed
			// to the managed SetAppEventListener.
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}

		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		public virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}

		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DfpAdView __this = global::Java.Lang.Object.GetObject<DfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the override; afterwards CopyArray
			// writes any element changes back to the Java array, and this is skipped when the
			// result is null.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			__this.SetSupportedAdSizes (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		public virtual void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// The params array becomes a JNI local reference for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			// After the call, the Java array's contents are copied back into p0 and the local
			// reference is deleted; when p0 is null neither step runs.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Weakly refers to the one IAppEventListenerImplementor shared by all AppEvent
		/// subscribers; EventHelper creates it through __CreateIAppEventListenerImplementor when
		/// none is alive and reuses it otherwise.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;

		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler gets or creates the implementor, registers a newly created one with
		/// SetAppEventListener, then appends the handler to that implementor's Handler.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(
						ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						(__h) => __h.Handler += value);
			}
			// Removing a handler detaches it from the implementor; when __IsEmpty reports that no
			// handlers remain, SetAppEventListener(null) clears the listener on the Java side.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(
						ref weak_implementor_SetAppEventListener,
						global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
						__v => SetAppEventListener (null),
						(__h) => __h.Handler -= value);
			}
		}
	}
}
