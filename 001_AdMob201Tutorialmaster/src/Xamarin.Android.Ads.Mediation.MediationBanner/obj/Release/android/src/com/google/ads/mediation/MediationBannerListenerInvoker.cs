/*
 * Wraps an existing Java object that implements the banner listener interface so .NET code can
 * call its methods, and also supplies the static entry points that run when Java calls the
 * listener. The constructor first checks that the handle is an instance of the Java interface. It
 * then keeps a global reference to the object's own class, and each method ID is looked up from
 * that reference on first use and cached per instance. The static n_ methods resolve the Java
 * receiver and arguments to managed objects and call the interface method. Their delegates are
 * created once through the Get...Handler methods, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
	internal class IMediationBannerListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerListener {

		/// <summary>
		/// Resolves a handle to its managed listener through the runtime's object mapping, passing
		/// the ownership mode through unchanged; 'new' hides the inherited GetObject.
		/// </summary>
		public static new global::Com.Google.Ads.Mediation.IMediationBannerListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Ads.Mediation.IMediationBannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object is not an instance
		/// of the interface (checked against java_class_ref) throws InvalidCastException, naming
		/// the object's actual class, before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerListener"));
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it, so a second Dispose skips the delete instead of
		/// releasing the same global reference twice; base disposal runs afterwards in both cases.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than to the interface;
		/// every GetMethodID call and ThresholdClass use it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public IMediationBannerListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the cached class reference and this invoker's
		/// managed type as the binding for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationBannerListenerInvoker); }
		}

		/// <summary>
		/// Shared by all instances; stays null until the getter below first runs, then holds the
		/// same delegate for the life of the type.
		/// </summary>
		static Delegate cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily with JNINativeWrapper.CreateDelegate; the Action takes the
		/// JNI environment, the Java receiver and one pointer per Java parameter, which is three
		/// IntPtr values here.
		/// </summary>
		static Delegate GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Runs when Java calls onClick. Both handles are borrowed (DoNotTransfer), so the Java
		/// caller keeps ownership of them. The managed receiver and adapter are looked up and the
		/// interface method is called, which for the implementor raises its handler.
		/// </summary>
		static void n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onClick. It is zero until the first call and is cached per instance,
		/// because it is looked up from that instance's class_ref.
		/// </summary>
		IntPtr id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public void OnClick (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// On the first call only, looks up the ID using the JNI signature for one
			// MediationBannerAdapter argument and a void return; later calls reuse the cached
			// value.
			if (id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			// Calls the Java method on the wrapped object, passing p0 as an object JValue.
			JNIEnv.CallVoidMethod  (Handle, id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-per-type delegate creation as for onClick, here for onDismissScreen.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Borrows the receiver and adapter handles without taking ownership and sends the call to
		/// the managed OnDismissScreen.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public void OnDismissScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Looks up and caches the onDismissScreen ID on the first call, using the same
			// one-adapter, void signature as onClick.
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has four IntPtr parameters here, because the Java method takes two arguments:
		/// the adapter and the error code.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Resolves the receiver and both arguments from borrowed handles before calling
		/// OnFailedToReceiveAd.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The error code arrives as a Java object handle and is resolved to its managed
			// wrapper the same way as the adapter.
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		public void OnFailedToReceiveAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			// In the signature, '$' names ErrorCode as a class nested in AdRequest; the signature
			// must match the Java declaration exactly or the lookup fails.
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Passes both arguments as object JValues in the same order as the signature: adapter
			// first, then error code.
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-per-type delegate creation, here for onLeaveApplication.
		/// </summary>
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Borrows the receiver and adapter handles and sends the call to the managed
		/// OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public void OnLeaveApplication (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Looks up and caches the onLeaveApplication ID on first use; it is per instance
			// because it comes from class_ref.
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-per-type delegate creation, here for onPresentScreen.
		/// </summary>
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Borrows the receiver and adapter handles and sends the call to the managed
		/// OnPresentScreen.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public void OnPresentScreen (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Looks up and caches the onPresentScreen ID on the first call.
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-per-type delegate creation, here for onReceivedAd.
		/// </summary>
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Borrows the receiver and adapter handles and sends the call to the managed OnReceivedAd.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.IMediationBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerAdapter> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		public void OnReceivedAd (global::Com.Google.Ads.Mediation.IMediationBannerAdapter p0)
		{
			// Looks up and caches the onReceivedAd ID on the first call.
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Resolved once when the type is initialised and kept for the type's lifetime; Validate
		/// uses it to check instances against the interface itself, not against a concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerListener");
	}
}
