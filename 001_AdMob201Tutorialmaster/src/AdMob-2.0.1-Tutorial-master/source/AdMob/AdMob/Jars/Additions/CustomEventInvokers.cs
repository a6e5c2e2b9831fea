/*
 * Wraps Java objects that implement the custom-event interfaces so managed code can call them. For
 * the event types it also provides static callbacks through which Java reaches a managed
 * implementation. Each invoker checks an incoming handle against its Java interface before the
 * base constructor takes it, and keeps a global reference to the object's actual class. It looks
 * up each Java method ID from that class on first use. Outbound calls turn managed strings into
 * Java string local references, pass every argument as a JValue and delete those string references
 * after the call. The two listener invokers only call outward into Java.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents {

	/// <summary>
	/// Registered under the Java interface name with DoNotGenerateAcw, so no Java wrapper class is
	/// produced for this managed type; it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEvent", DoNotGenerateAcw=true)]
	internal class ICustomEventInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEvent {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than to the
		/// interface; every method ID below is resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Runs in the base-constructor argument list, so a handle whose object does not implement
		/// the Java interface throws InvalidCastException before any wrapper state exists; the
		/// message names the object's real class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEvent"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose skips the
		/// delete; the base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// These tell the Java.Lang.Object base which Java class and which managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomEventInvoker); }
		}

		/// <summary>
		/// Created on the first request and reused afterwards; JNINativeWrapper.CreateDelegate
		/// wraps n_Destroy so it can be called from Java.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Entry point for Java calling destroy on a managed implementation, taking the JNI
		/// environment and the Java this. GetObject maps the handle to its managed peer with
		/// DoNotTransfer because the Java caller still owns that reference, and the call is
		/// forwarded to the peer's Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEvent __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEvent> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Cached per instance on the first call and looked up on class_ref, the object's own
		/// class; the JNI signature ()V means no arguments and no result.
		/// </summary>
		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		/// <summary>
		/// Resolved once when the type is initialized; Validate checks every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEvent");
	}

	/// <summary>
	/// Same structure as the invoker above, for the banner interface, adding requestBannerAd in
	/// both directions.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventBanner", DoNotGenerateAcw=true)]
	internal class ICustomEventBannerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBanner {

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventBanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventBannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomEventBannerInvoker); }
		}

		/// <summary>
		/// Same lazy pattern as cb_destroy. The Action takes nine pointers: the JNI environment,
		/// the Java this, and one for each of the seven requestBannerAd parameters.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_));
			return cb_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps each argument for the managed call, objects through GetObject and the two
		/// strings through JNIEnv.GetString. All use DoNotTransfer, so the Java caller keeps
		/// ownership of its references, and p0 to p6 keep the Java parameter order.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBanner __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBanner> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p6 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5, p6);
		}

		/// <summary>
		/// Per-instance method ID; its JNI signature lists the seven parameter types in the order
		/// that the JValue arguments below must follow.
		/// </summary>
		IntPtr id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		public void RequestBannerAd (global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListener p0, global::Android.App.Activity p1, string p2, string p3, global::Com.Google.Ads.AdSize p4, global::Com.Google.Ads.Mediation.MediationAdRequest p5, global::Java.Lang.Object p6)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/customevent/CustomEventBannerListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V");
			// Only the two strings need new Java objects, created as local references; the other
			// arguments are passed as their existing handles through JValue.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestBannerAd_Lcom_google_ads_mediation_customevent_CustomEventBannerListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6));
			// The string references were created in this method, so they are deleted here once the
			// Java call returns; the object arguments are left alone.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_destroy;
		/// <summary>
		/// Outbound only; this invoker has no inbound callback for destroy.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventBanner");
	}

	/// <summary>
	/// Same structure for the interstitial interface, with requestInterstitialAd and
	/// showInterstitial both callable from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", DoNotGenerateAcw=true)]
	internal class ICustomEventInterstitialInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitial {

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventInterstitial"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventInterstitialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomEventInterstitialInvoker); }
		}

		/// <summary>
		/// Eight pointers: the JNI environment, the Java this and the six requestInterstitialAd
		/// parameters, which are the banner request's parameters without the AdSize.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_));
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps the arguments as the banner callback does; p4 here is the MediationAdRequest, at
		/// the position where the banner call has its AdSize.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitial> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Lazily created callback for showInterstitial, which takes no arguments beyond the
		/// environment and the Java this.
		/// </summary>
		static Delegate cb_showInterstitial;
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowInterstitial));
			return cb_showInterstitial;
		}

		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitial __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitial> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		public void RequestInterstitialAd (global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener p0, global::Android.App.Activity p1, string p2, string p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			// The signature must match the Java declaration exactly for GetMethodID to find the
			// method; the order of the JValue arguments follows it.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V");
			// Java string local references for the two string arguments, deleted right after the
			// call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4), new JValue (p5));
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		IntPtr id_showInterstitial;
		/// <summary>
		/// Shows the interstitial on the Java object through a method ID cached on first use.
		/// </summary>
		public void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
		}

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitial");
	}

	/// <summary>
	/// Wraps a Java banner listener so managed code can report events to it; each method here calls
	/// out to Java, and none has an entry point for calls from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventBannerListener", DoNotGenerateAcw=true)]
	internal class ICustomEventBannerListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListener {

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventBannerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomEventBannerListenerInvoker); }
		}

		/// <summary>
		/// Each event method follows one pattern: look up its method ID once per instance, then
		/// call it with no result.
		/// </summary>
		IntPtr id_onClick;
		public void OnClick ()
		{
			if (id_onClick == IntPtr.Zero)
				id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onClick);
		}

		IntPtr id_onReceivedAd_Landroid_view_View_;
		/// <summary>
		/// Unlike the interstitial listener's onReceivedAd, this one passes the ad View, so its
		/// signature is (Landroid/view/View;)V; the lookup only finds the method if the signature
		/// matches exactly.
		/// </summary>
		public void OnReceivedAd (global::Android.Views.View p0)
		{
			if (id_onReceivedAd_Landroid_view_View_ == IntPtr.Zero)
				id_onReceivedAd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Landroid/view/View;)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd_Landroid_view_View_, new JValue (p0));
		}

		IntPtr id_onDismissScreen;
		public void OnDismissScreen ()
		{
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen);
		}

		IntPtr id_onFailedToReceiveAd;
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd);
		}

		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication);
		}

		IntPtr id_onPresentScreen;
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventBannerListener");
	}

	/// <summary>
	/// Same pattern as the banner listener invoker, for interstitial events.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", DoNotGenerateAcw=true)]
	internal class ICustomEventInterstitialListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener {

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.customevent.CustomEventInterstitialListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ICustomEventInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Takes no argument, signature ()V, unlike the banner listener's version, which passes a
		/// View.
		/// </summary>
		IntPtr id_onReceivedAd;
		public void OnReceivedAd ()
		{
			if (id_onReceivedAd == IntPtr.Zero)
				id_onReceivedAd = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd);
		}

		IntPtr id_onDismissScreen;
		public void OnDismissScreen ()
		{
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen);
		}

		IntPtr id_onFailedToReceiveAd;
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd);
		}

		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication);
		}

		IntPtr id_onPresentScreen;
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitialListener");
	}
}
