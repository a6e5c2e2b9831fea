/*
 * Bridges three com.google.ads Java listener interfaces with .NET code in both directions. For
 * each interface, an invoker class wraps a Java object that implements it. Its .NET methods call
 * the Java methods through JNI, and its static n_ callbacks turn incoming Java calls back into
 * managed interface calls. An implementor class works the other way round: it creates a Java
 * object of a registered class, and when its interface methods run it raises EventHandler
 * delegates with an EventArgs object that carries that call's arguments. Each invoker holds a
 * global reference to the wrapped object's class, which its method lookups need and its Dispose
 * releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads {
	/// <summary>
	/// Registered under the Java interface name. DoNotGenerateAcw means no Java callable wrapper is
	/// produced for this type, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/AdListener", DoNotGenerateAcw=true)]
	internal class IAdListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.IAdListener {

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, not to the interface.
		/// It is set in the constructor, read by every GetMethodID lookup, and released and zeroed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the base GetObject so that callers get the result typed as
		/// IAdListener; ownership of handle follows transfer, as in the base call.
		/// </summary>
		public static new global::Com.Google.Ads.IAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not a
		/// com.google.ads.AdListener is rejected with InvalidCastException before the wrapper takes
		/// it. The message names the object's actual Java class alongside
		/// com.google.ads.AdListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.AdListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and then zeroes the field, so a second Dispose skips the
		/// delete; the base Dispose then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor, so the class can be read from it.
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for later calls and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the cached class of this object to the Java.Lang.Object base, and ThresholdType
		/// below hands it this invoker's type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAdListenerInvoker); }
		}

		/// <summary>
		/// Static, so one delegate for the Java-to-.NET onDismissScreen path is shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_Ad_;
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_OnDismissScreen for native invocation; its three
		/// IntPtr parameters are the JNI environment, the receiving object and the Ad argument.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_Ad_ == null)
				cb_onDismissScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDismissScreen_Lcom_google_ads_Ad_));
			return cb_onDismissScreen_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Entry point from Java. Both handles are wrapped with DoNotTransfer, so the managed
		/// wrappers do not take over the references passed in, and the call then goes to the
		/// managed listener. The other n_ callbacks in this class follow the same shape.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}

		/// <summary>
		/// Cached per instance because it is looked up on this object's own class; IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_Ad_;
		/// <summary>
		/// The first call looks up onDismissScreen with JNI signature (Lcom/google/ads/Ad;)V,
		/// meaning one Ad argument and a void return; later calls reuse the ID. JValue(p0) passes
		/// the Java object behind p0.
		/// </summary>
		public void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		/// <summary>
		/// Same lazy caching as the dismiss-screen handler, but this delegate takes four IntPtr
		/// values because the Java method has a second argument.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_));
			return cb_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Besides the Ad, the ErrorCode handle is wrapped as the managed AdRequest.ErrorCode type
		/// before the call is forwarded.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}

		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_;
		public void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			// In AdRequest$ErrorCode, the $ is JNI notation for the nested ErrorCode class. Both
			// arguments are passed as object references.
			if (id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd_Lcom_google_ads_Ad_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLeaveApplication_Lcom_google_ads_Ad_;
		static Delegate GetOnLeaveApplication_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_Ad_ == null)
				cb_onLeaveApplication_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnLeaveApplication_Lcom_google_ads_Ad_));
			return cb_onLeaveApplication_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Wraps the handles the same way as the dismiss-screen callback and forwards to
		/// OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}

		IntPtr id_onLeaveApplication_Lcom_google_ads_Ad_;
		/// <summary>
		/// Does a lazy ID lookup and then a void call. For example, two calls do one GetMethodID
		/// and two CallVoidMethod.
		/// </summary>
		public void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onPresentScreen_Lcom_google_ads_Ad_;
		static Delegate GetOnPresentScreen_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_Ad_ == null)
				cb_onPresentScreen_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnPresentScreen_Lcom_google_ads_Ad_));
			return cb_onPresentScreen_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Forwards a Java onPresentScreen call to the managed listener, with the Ad wrapped
		/// without taking ownership.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}

		IntPtr id_onPresentScreen_Lcom_google_ads_Ad_;
		/// <summary>
		/// The method ID is looked up on the first call only, against class_ref, so it needs the
		/// constructor to have run and Dispose not to have run yet.
		/// </summary>
		public void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onReceiveAd_Lcom_google_ads_Ad_;
		static Delegate GetOnReceiveAd_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onReceiveAd_Lcom_google_ads_Ad_ == null)
				cb_onReceiveAd_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnReceiveAd_Lcom_google_ads_Ad_));
			return cb_onReceiveAd_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Forwards a Java onReceiveAd call to the managed listener.
		/// </summary>
		static void n_OnReceiveAd_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveAd (p0);
		}

		IntPtr id_onReceiveAd_Lcom_google_ads_Ad_;
		/// <summary>
		/// Calls the Java onReceiveAd on the wrapped object, caching the method ID after the first
		/// call.
		/// </summary>
		public void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			if (id_onReceiveAd_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onReceiveAd_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onReceiveAd", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceiveAd_Lcom_google_ads_Ad_, new JValue (p0));
		}

		/// <summary>
		/// Class of the interface itself, found once per type; Validate checks incoming handles
		/// against it. Validate reads this static field, so it is initialized before any instance
		/// is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/AdListener");

	}

	/// <summary>
	/// Carries the Ad argument of one onDismissScreen call from the implementor to its handlers; P0
	/// returns it unchanged.
	/// </summary>
	public class DismissScreenEventArgs : global::System.EventArgs {

		public DismissScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries both arguments of onFailedToReceiveAd: P0 is the Ad and P1 is the ErrorCode, in call
	/// order.
	/// </summary>
	public class FailedToReceiveAdEventArgs : global::System.EventArgs {

		public FailedToReceiveAdEventArgs (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the Ad of one onLeaveApplication call.
	/// </summary>
	public class LeaveApplicationEventArgs : global::System.EventArgs {

		public LeaveApplicationEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Ad of one onPresentScreen call.
	/// </summary>
	public class PresentScreenEventArgs : global::System.EventArgs {

		public PresentScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Ad of one onReceiveAd call.
	/// </summary>
	public class ReceiveAdEventArgs : global::System.EventArgs {

		public ReceiveAdEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered under a Java class name. The constructor creates a Java object of that class, and
	/// that object's interface calls reach the methods below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/ads/AdListenerImplementor")]
	internal sealed class IAdListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.IAdListener {

		/// <summary>
		/// Passed as the sender to every handler, so handlers see this object rather than the
		/// implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object through its no-argument constructor, signature ()V.
		/// TransferLocalRef gives the returned local reference to this wrapper to own.
		/// </summary>
		public IAdListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/AdListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		#pragma warning disable 0649
		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Copies the delegate into a local before the null check, so a handler removed on another
		/// thread between the check and the call cannot leave a null to invoke. With no handler
		/// attached the call does nothing.
		/// </summary>
		public void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnDismissScreenHandler;
			if (__h != null)
				__h (sender, new DismissScreenEventArgs (p0));
		}

		#pragma warning disable 0649
		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Packs both arguments into one FailedToReceiveAdEventArgs, so a handler reads the Ad as
		/// P0 and the ErrorCode as P1.
		/// </summary>
		public void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

		#pragma warning disable 0649
		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Same local-copy-then-invoke pattern as OnDismissScreen.
		/// </summary>
		public void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new LeaveApplicationEventArgs (p0));
		}

		#pragma warning disable 0649
		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Raises OnPresentScreenHandler, if one is attached, with the Ad wrapped in
		/// PresentScreenEventArgs.
		/// </summary>
		public void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new PresentScreenEventArgs (p0));
		}

		#pragma warning disable 0649
		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Raises OnReceiveAdHandler, if one is attached, with the Ad wrapped in
		/// ReceiveAdEventArgs.
		/// </summary>
		public void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnReceiveAdHandler;
			if (__h != null)
				__h (sender, new ReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// True only when all five handler fields are null, for example after the last ReceiveAd
		/// handler is removed and the other four were never set. A caller can use this to tell that
		/// the Java object has nothing left to deliver.
		/// </summary>
		internal static bool __IsEmpty (IAdListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceiveAdHandler == null;
		}
	}


	/// <summary>
	/// Follows the same pattern as IAdListenerInvoker, for com.google.ads.AppEventListener and its
	/// single method onAppEvent.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/AppEventListener", DoNotGenerateAcw=true)]
	internal class IAppEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.IAppEventListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the onAppEvent lookup
		/// and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Google.Ads.IAppEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (handle, transfer);
		}
		
		/// <summary>
		/// Rejects handles whose object is not a com.google.ads.AppEventListener before the base
		/// constructor takes them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.AppEventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once, zeroes it, and then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the temporary local one.
		/// </summary>
		public IAppEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAppEventListenerInvoker); }
		}

		static Delegate cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Five IntPtr parameters: the JNI environment, the receiving object, the Ad and the two
		/// strings.
		/// </summary>
		static Delegate GetOnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_));
			return cb_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString converts the two string handles into .NET strings; DoNotTransfer leaves
		/// the Java references with the caller.
		/// </summary>
		static void n_OnAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Ads.IAppEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAppEvent (p0, p1, p2);
		}

		IntPtr id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Copies each .NET string into a new Java string held by a local reference, and calls
		/// onAppEvent with signature (Ad, String, String) and a void return.
		/// </summary>
		public void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			if (id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallVoidMethod (Handle, id_onAppEvent_Lcom_google_ads_Ad_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Freed only after CallVoidMethod returns, because the Java method reads the strings
			// during the call; freeing them keeps repeated calls from building up local references
			// in the JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Interface class that Validate checks against, found once for the type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/AppEventListener");

	}

	/// <summary>
	/// Holds the Ad and the two strings of one onAppEvent call, in the order they were received.
	/// </summary>
	public class AppEventEventArgs : global::System.EventArgs {

		public AppEventEventArgs (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Implementor for AppEventListener; its Java object is created from the registered class name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/ads/AppEventListenerImplementor")]
	internal sealed class IAppEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.IAppEventListener {

		object sender;

		/// <summary>
		/// Creates the Java object with its no-argument constructor and takes ownership of the
		/// returned local reference.
		/// </summary>
		public IAppEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/AppEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Named simply Handler because the interface has only one method; null means nothing is
		/// attached.
		/// </summary>
		public EventHandler<AppEventEventArgs> Handler;
		#pragma warning restore 0649

		/// <summary>
		/// Reads Handler once into a local, so the null check and the invocation see the same
		/// delegate.
		/// </summary>
		public void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new AppEventEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// The interface has a single handler, so empty means Handler is null.
		/// </summary>
		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}


	/// <summary>
	/// Follows the same invoker pattern for com.google.ads.SwipeableAdListener, with the two
	/// methods onAdActivated and onAdDeactivated.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/SwipeableAdListener", DoNotGenerateAcw=true)]
	internal class ISwipeableAdListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.ISwipeableAdListener {

		/// <summary>
		/// Runtime-class global reference shared by both method-ID lookups and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Google.Ads.ISwipeableAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (handle, transfer);
		}
		
		/// <summary>
		/// Type check against com.google.ads.SwipeableAdListener, made before the base constructor
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.SwipeableAdListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once; zeroing it keeps a repeated Dispose from deleting it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reads the class through Handle, which the base constructor has set, and keeps only a
		/// global reference to it.
		/// </summary>
		public ISwipeableAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISwipeableAdListenerInvoker); }
		}

		static Delegate cb_onAdActivated_Lcom_google_ads_Ad_;
		/// <summary>
		/// Lazily creates and caches the delegate for incoming onAdActivated calls.
		/// </summary>
		static Delegate GetOnAdActivated_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onAdActivated_Lcom_google_ads_Ad_ == null)
				cb_onAdActivated_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnAdActivated_Lcom_google_ads_Ad_));
			return cb_onAdActivated_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Wraps the receiver and the Ad without taking ownership, then forwards to OnAdActivated.
		/// </summary>
		static void n_OnAdActivated_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.ISwipeableAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdActivated (p0);
		}

		IntPtr id_onAdActivated_Lcom_google_ads_Ad_;
		/// <summary>
		/// Looks up onAdActivated once per instance, with signature (Lcom/google/ads/Ad;)V, and
		/// then calls it on the wrapped object.
		/// </summary>
		public void OnAdActivated (global::Com.Google.Ads.IAd p0)
		{
			if (id_onAdActivated_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onAdActivated_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdActivated", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdActivated_Lcom_google_ads_Ad_, new JValue (p0));
		}

		static Delegate cb_onAdDeactivated_Lcom_google_ads_Ad_;
		/// <summary>
		/// Lazily creates and caches the delegate for incoming onAdDeactivated calls.
		/// </summary>
		static Delegate GetOnAdDeactivated_Lcom_google_ads_Ad_Handler ()
		{
			if (cb_onAdDeactivated_Lcom_google_ads_Ad_ == null)
				cb_onAdDeactivated_Lcom_google_ads_Ad_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnAdDeactivated_Lcom_google_ads_Ad_));
			return cb_onAdDeactivated_Lcom_google_ads_Ad_;
		}

		/// <summary>
		/// Forwards a Java onAdDeactivated call to the managed listener.
		/// </summary>
		static void n_OnAdDeactivated_Lcom_google_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.ISwipeableAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdDeactivated (p0);
		}

		IntPtr id_onAdDeactivated_Lcom_google_ads_Ad_;
		/// <summary>
		/// Same cached lookup and void call as OnAdActivated, for onAdDeactivated.
		/// </summary>
		public void OnAdDeactivated (global::Com.Google.Ads.IAd p0)
		{
			if (id_onAdDeactivated_Lcom_google_ads_Ad_ == IntPtr.Zero)
				id_onAdDeactivated_Lcom_google_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdDeactivated", "(Lcom/google/ads/Ad;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdDeactivated_Lcom_google_ads_Ad_, new JValue (p0));
		}

		/// <summary>
		/// Class of the SwipeableAdListener interface, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/SwipeableAdListener");

	}

	/// <summary>
	/// Carries the Ad of one onAdActivated call.
	/// </summary>
	public class AdActivatedEventArgs : global::System.EventArgs {

		public AdActivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the Ad of one onAdDeactivated call.
	/// </summary>
	public class AdDeactivatedEventArgs : global::System.EventArgs {

		public AdDeactivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Implementor for SwipeableAdListener, backed by a Java object of the registered class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/ads/SwipeableAdListenerImplementor")]
	internal sealed class ISwipeableAdListenerImplementor : global::Java.Lang.Object, global::Com.Google.Ads.ISwipeableAdListener {

		object sender;

		/// <summary>
		/// Builds the Java object through its ()V constructor and owns the returned local
		/// reference.
		/// </summary>
		public ISwipeableAdListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/SwipeableAdListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Null until a caller attaches a handler; OnAdActivated checks it on every call.
		/// </summary>
		public EventHandler<AdActivatedEventArgs> OnAdActivatedHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Copies the delegate to a local before testing it, so a concurrent removal cannot cause a
		/// null call.
		/// </summary>
		public void OnAdActivated (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnAdActivatedHandler;
			if (__h != null)
				__h (sender, new AdActivatedEventArgs (p0));
		}

		#pragma warning disable 0649
		public EventHandler<AdDeactivatedEventArgs> OnAdDeactivatedHandler;
		#pragma warning restore 0649

		/// <summary>
		/// Raises OnAdDeactivatedHandler, if one is attached, with the sender stored at
		/// construction.
		/// </summary>
		public void OnAdDeactivated (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnAdDeactivatedHandler;
			if (__h != null)
				__h (sender, new AdDeactivatedEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (ISwipeableAdListenerImplementor value)
		{
			return value.OnAdActivatedHandler == null && value.OnAdDeactivatedHandler == null;
		}
	}
}
