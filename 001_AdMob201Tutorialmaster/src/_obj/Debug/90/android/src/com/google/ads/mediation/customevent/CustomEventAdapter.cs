/*
 * Exposes the Java class com.google.ads.mediation.customevent.CustomEventAdapter to C# as a
 * wrapper that serves as both a banner and an interstitial mediation adapter. Calls from C# look
 * up and cache a JNI method ID, pack arguments into JValue arrays and invoke the Java method on
 * the wrapped handle, choosing virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType. Calls from Java into a managed subclass go the other way: a handler named in each
 * Register attribute gives the runtime a cached delegate to an n_ method, which turns raw JNI
 * handles back into wrapper objects and calls the virtual C# member. The class handle, method IDs
 * and delegates are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.CustomEvents {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/mediation/customevent/CustomEventAdapter", DoNotGenerateAcw=true)]
	public class CustomEventAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {
		/// <summary>
		/// Cached JNI reference to the Java class, filled on first use by FindClass through
		/// class_ref; "new" hides the field of the same name on Java.Lang.Object so this type keeps
		/// its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below resolves against this class reference, so it must be
		/// reachable before any member call or constructor lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass writes into java_class_handle by reference, so the class lookup is
				// paid once and later reads reuse the stored handle.
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// The Java class whose own implementation runs when a managed subclass calls a member and
		/// the call must not be dispatched back into its override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Compared with GetType() in each member: an equal type means a plain CustomEventAdapter,
		/// so virtual Java dispatch is used; any other type means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the ownership value tells the base whether this
		/// wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected CustomEventAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the Java no-argument constructor, looked up on the first direct construction
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/constructor[@name='CustomEventAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CustomEventAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first and is now
			// attaching this managed peer, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be an instance of the subclass's own
			// Java class, not of CustomEventAdapter, so that Java calls reach the C# overrides;
			// CreateInstance builds it from the runtime type with the "()V" signature.
			if (GetType () != typeof (CustomEventAdapter)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}
		
			// Lazy, unsynchronized caching: two threads racing here both fetch the same ID, so the
			// worst case is a repeated lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference; TransferLocalRef lets the wrapper take it over,
			// so it is not left for the current JNI frame to release.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate handed to the runtime when Java's getAdditionalParametersType must reach a
		/// managed override; created once and kept so it is not collected while Java may still call
		/// it.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
		/// <summary>
		/// Found only by the name written in the Register attribute of AdditionalParametersType,
		/// which is why unused-member warnings are turned off around it.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Entry point from Java: jnienv is unused and native__this is the Java object on which the
		/// call was made.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller's frame;
			// this only finds or makes the managed peer for it.
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property runs, so a subclass override supplies the value;
			// ToLocalJniHandle returns a new local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of getAdditionalParametersType, shared by all instances.
		/// </summary>
		static IntPtr id_getAdditionalParametersType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getAdditionalParametersType' and count(parameter)=0 and (count(attribute[@name='deprecated']) or not(attribute[@name='deprecated']))]"
		public virtual unsafe global::Java.Lang.Class AdditionalParametersType {
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				// The signature string must match the Java method exactly, since GetMethodID
				// resolves by name plus descriptor.
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				// Example: for an object of a subclass MyAdapter, GetType() is MyAdapter, not
				// ThresholdType, so the nonvirtual call runs CustomEventAdapter's Java method; a
				// virtual call would be routed back into MyAdapter's override and could loop when
				// the override calls base. The returned local reference is taken over by the Class
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate through which Java's getBannerView reaches a managed override.
		/// </summary>
		static Delegate cb_getBannerView;
#pragma warning disable 0169
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Java-side entry for getBannerView; maps the receiver to its managed peer and asks it for
		/// the view.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// The View wrapper from the override is turned into a fresh local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}
#pragma warning restore 0169

		static IntPtr id_getBannerView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getBannerView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				// Same dispatch rule as the other members: virtual for a plain instance,
				// nonvirtual through ThresholdClass for a subclass; the view's local reference is
				// handed to the View wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getServerParametersType on a managed subclass.
		/// </summary>
		static Delegate cb_getServerParametersType;
#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Converts the Java receiver to its peer and returns the Class chosen by the C# property,
		/// as a local reference for Java.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of getServerParametersType, filled on first access.
		/// </summary>
		static IntPtr id_getServerParametersType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='getServerParametersType' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				// The result arrives as a new local reference and is wrapped with
				// TransferLocalRef, so the wrapper takes over the reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to destroy on a managed subclass.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Routes a Java destroy call to the virtual Destroy, so a subclass override runs; nothing
		/// is returned to Java.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of the Java destroy method.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// A subclass that overrides Destroy and calls the base version lands here with a type
			// other than ThresholdType, so the Java implementation is called nonvirtually and does
			// not reenter the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
		}

		/// <summary>
		/// Cached delegate for Java calls to the six-argument requestBannerAd; the long name
		/// encodes the Java parameter types so overloads cannot collide.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
#pragma warning disable 0169
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
		}

		/// <summary>
		/// Receives the receiver plus six raw JNI handles in the Java parameter order: listener,
		/// activity, server parameters, ad size, ad request, extras.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// Each handle is wrapped with DoNotTransfer because all of them are owned by the
			// calling Java frame and stay valid only for this call.
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a managed subclass decides how the banner request is
			// served.
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of requestBannerAd, resolved against the full six-parameter descriptor.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='requestBannerAd' and count(parameter)=6 and parameter[1][@type='com.google.ads.mediation.MediationBannerListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.customevent.CustomEventServerParameters'] and parameter[4][@type='com.google.ads.AdSize'] and parameter[5][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[6][@type='com.google.ads.mediation.customevent.CustomEventExtras']]"
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler")]
		public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras p5)
		{
			// The descriptor lists the parameters in the same order as the JValue slots filled
			// below; changing one without the other would pass arguments to the wrong Java
			// parameters.
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V");
			// Arguments go in a stack-allocated array that only lives for this call, which is long
			// enough because the JNI call completes before the method returns.
			JValue *__args = stackalloc JValue [6];
			// Each JValue holds the object's JNI handle; slot indexes follow p0 to p5 and the Java
			// parameter order.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Virtual dispatch for a plain instance; for a subclass the nonvirtual call pins
			// execution to CustomEventAdapter's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to the five-argument requestInterstitialAd on a managed
		/// subclass.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
#pragma warning disable 0169
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
		}

		/// <summary>
		/// Same shape as the banner entry point minus the ad size: listener, activity, server
		/// parameters, ad request and extras arrive as raw handles.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Hands the converted arguments to the virtual C# method so a subclass override
			// handles the interstitial request.
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of requestInterstitialAd for its five-parameter descriptor.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialListener'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.ads.mediation.customevent.CustomEventServerParameters'] and parameter[4][@type='com.google.ads.mediation.MediationAdRequest'] and parameter[5][@type='com.google.ads.mediation.customevent.CustomEventExtras']]"
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras p4)
		{
			// Resolved once per process; the descriptor order must match the five JValue slots
			// below.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/customevent/CustomEventExtras;)V");
			// Five slots, one per Java parameter in descriptor order, allocated on the stack for
			// the length of the call.
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Same dispatch rule: CallVoidMethod when the runtime type is CustomEventAdapter,
			// otherwise a nonvirtual call against ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_customevent_CustomEventExtras_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to showInterstitial on a managed subclass.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Routes a Java showInterstitial call to the virtual C# method.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID of the Java showInterstitial method.
		/// </summary>
		static IntPtr id_showInterstitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/class[@name='CustomEventAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual unsafe void ShowInterstitial ()
		{
			// Looked up on first use; a plain instance then dispatches virtually, a subclass
			// nonvirtually, as below.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			// Nonvirtual dispatch lets a subclass override call the base and still reach the Java
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showInterstitial);
		}

		/// <summary>
		/// The banner adapter interface takes the server parameters and extras as plain
		/// Java.Lang.Object, so this explicit implementation narrows them before forwarding to the
		/// typed virtual method.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			// JavaCast checks the type through Java rather than with a C# cast, so a wrapper typed
			// only as Java.Lang.Object can still become the specific type when the Java object
			// really is one.
			RequestBannerAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters> (p2), p3, p4, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras> (p5));
		}

		/// <summary>
		/// Interstitial counterpart of the banner bridge: the untyped server parameters and extras
		/// are narrowed before the typed overload is called.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			// Arguments keep their positions: listener, activity, cast server parameters, ad
			// request and cast extras go to the five-parameter RequestInterstitialAd.
			RequestInterstitialAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventServerParameters> (p2), p3, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.CustomEvents.CustomEventExtras> (p4));
		}

	}
}
