/*
 * Lets .NET code and Java code call each other through the Java MediationInterstitialListener
 * interface. IMediationInterstitialListenerInvoker wraps an existing Java object: each .NET call
 * finds the Java method ID once per instance and calls it through JNI. Its static n_ callbacks do
 * the reverse: they turn raw handles into managed objects and forward the call to the managed
 * implementation. IMediationInterstitialListenerImplementor is a Java-visible peer whose five
 * callbacks raise optional EventHandler fields, passing a stored sender and a new event-args
 * object. __IsEmpty reports when none of those handler fields is set.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']"
	[Register ("com/google/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialListenerInvoker : Java.Lang.Object, IMediationInterstitialListener, IJavaObject, IDisposable {

		/// <summary>
		/// Global reference to the Java class of the wrapped object. The constructor takes it and
		/// Dispose frees it. Every per-instance method ID lookup uses it, and ThresholdClass
		/// returns it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Static, so it is looked up once when the type is first used and shared by all instances.
		/// Only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialListener");

		/// <summary>
		/// Returns the managed peer for a Java handle. The transfer argument tells the runtime
		/// whether to take over the handle's reference or leave it with the caller.
		/// </summary>
		public static IMediationInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IMediationInterstitialListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base-constructor argument, before any field of this wrapper is set. A
		/// handle to an object that does not implement the Java interface therefore fails with
		/// InvalidCastException, and the message names both the actual Java class and the expected
		/// one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialListener"));
			// Returns the handle unchanged so the check fits inline in the base(...) call.
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference at most once. Setting it back to zero makes a second
		/// Dispose call skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The base class runs last, after this class has released its own reference.
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate has already checked the handle by the time this body runs, and Handle is set by
		/// the base constructor.
		/// </summary>
		public IMediationInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only good for the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the runtime which Java class this peer stands for: the runtime class of the
		/// wrapped object, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Static cache shared by all instances. It stays null until the matching getter is first
		/// called.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on its first call by wrapping n_OnDismissScreen... in
		/// JNINativeWrapper.CreateDelegate, then returns the cached delegate on every later call.
		/// The Action takes three pointers: the JNI environment, the target object and one
		/// argument.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Entry point for a call that comes from Java. Both handles are resolved with
		/// DoNotTransfer because the Java caller still owns those references. The jnienv pointer is
		/// not used. The call ends up in the managed OnDismissScreen of whatever object
		/// native__this maps to.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Looks up onDismissScreen by name and JNI signature on the first call. The signature
		/// takes one MediationInterstitialAdapter and returns void (V). The adapter is passed as a
		/// JValue.
		/// </summary>
		public void OnDismissScreen (IMediationInterstitialAdapter p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the two-argument failure callback.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other getters, but the Action takes four pointers because Java
		/// passes both the adapter and the error code.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Resolves the target, the adapter and the ErrorCode without taking ownership of any of
		/// them, then forwards all three.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onFailedToReceiveAd.
		/// </summary>
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		/// <summary>
		/// The $ in the signature marks ErrorCode as a class nested inside AdRequest. The signature
		/// must match the Java declaration exactly, or GetMethodID finds no method.
		/// </summary>
		public void OnFailedToReceiveAd (IMediationInterstitialAdapter p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for the leave-application callback.
		/// </summary>
		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation works the same way as in the other handler getters.
		/// </summary>
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards a Java call to the managed OnLeaveApplication. Java keeps ownership of both
		/// handles.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onLeaveApplication.
		/// </summary>
		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Looks up the method ID once, then calls the void Java method with the adapter.
		/// </summary>
		public void OnLeaveApplication (IMediationInterstitialAdapter p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the present-screen callback.
		/// </summary>
		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation works the same way as in the other handler getters.
		/// </summary>
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards a Java call to the managed OnPresentScreen without taking ownership of either
		/// handle.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onPresentScreen.
		/// </summary>
		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Looks up the method ID once, then calls the void Java method with the adapter.
		/// </summary>
		public void OnPresentScreen (IMediationInterstitialAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the received-ad callback.
		/// </summary>
		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation works the same way as in the other handler getters.
		/// </summary>
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Forwards a Java call to the managed OnReceivedAd without taking ownership of either
		/// handle.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<IMediationInterstitialListener> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onReceivedAd.
		/// </summary>
		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Looks up the method ID once, then calls the void Java method with the adapter.
		/// </summary>
		public void OnReceivedAd (IMediationInterstitialAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

	}

	/// <summary>
	/// Holds the adapter that raised the dismiss-screen callback. The value is set once in the
	/// constructor and exposed read-only.
	/// </summary>
	public class IntersitionalDismissScreenEventArgs : global::System.EventArgs
	{
		public IntersitionalDismissScreenEventArgs (IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		IMediationInterstitialAdapter p0;
		public IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds both callback arguments: the adapter in P0 and the error code in P1. Neither can
	/// change after construction.
	/// </summary>
	public class IntersitionalFailedToReceiveAdEventArgs : global::System.EventArgs
	{
		public IntersitionalFailedToReceiveAdEventArgs (IMediationInterstitialAdapter p0, Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		IMediationInterstitialAdapter p0;
		public IMediationInterstitialAdapter P0 {
			get { return p0; }
		}

		Com.Google.Ads.AdRequest.ErrorCode p1;
		public Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.MediationInterstitialAdapter']]"
	public class InterstitialLeaveApplicationEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the adapter passed to the leave-application callback.
		/// </summary>
		public InterstitialLeaveApplicationEventArgs (IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		IMediationInterstitialAdapter p0;
		public IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	public class InterstitialPresentScreenEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the adapter passed to the present-screen callback.
		/// </summary>
		public InterstitialPresentScreenEventArgs (IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		IMediationInterstitialAdapter p0;
		public IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	public class InterstitialReceiveAdEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the adapter passed to the received-ad callback.
		/// </summary>
		public InterstitialReceiveAdEventArgs (IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		IMediationInterstitialAdapter p0;
		public IMediationInterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Register attribute gives the Java class name that the constructor instantiates. Java
	/// calls this object's interface methods, and each one raises the matching handler field.
	/// </summary>
	[Register ("mono/com/google/ads/mediation/MediationInterstitialListenerImplementor")]
	sealed class IMediationInterstitialListenerImplementor : Java.Lang.Object, IMediationInterstitialListener {
		/// <summary>
		/// Passed unchanged as the first argument to every handler, so subscribers see this object
		/// rather than the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// True only when all five handler fields are null. With no handler set, every callback on
		/// this object does nothing.
		/// </summary>
		internal static bool __IsEmpty (IMediationInterstitialListenerImplementor value)
		{
			return (value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceivedAdHandler == null);
		}

		/// <summary>
		/// Creates the Java instance through its no-argument constructor. TransferLocalRef hands
		/// the new local reference to this peer, so the caller does not release it.
		/// </summary>
		public IMediationInterstitialListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.CreateInstance ("mono/com/google/ads/mediation/MediationInterstitialListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Only checked in debug builds. In other builds a zero handle is not caught here.
			global::System.Diagnostics.Debug.Assert (Handle != IntPtr.Zero);
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event, so callers can combine, remove or replace
		/// handlers directly.
		/// </summary>
		public EventHandler<IntersitionalDismissScreenEventArgs> OnDismissScreenHandler;

		public void OnDismissScreen (IMediationInterstitialAdapter p0)
		{
			// Copying the field to a local means another thread clearing it between the null check
			// and the call cannot cause a null call.
			EventHandler<IntersitionalDismissScreenEventArgs> handler = OnDismissScreenHandler;
			if (handler != null)
				handler (sender, new IntersitionalDismissScreenEventArgs (p0));
		}

		public EventHandler<IntersitionalFailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;

		public void OnFailedToReceiveAd (IMediationInterstitialAdapter p0, Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			// A new args object is made for each call, so each subscriber receives the adapter and
			// error code from that callback.
			EventHandler<IntersitionalFailedToReceiveAdEventArgs> handler = OnFailedToReceiveAdHandler;
			if (handler != null)
				handler (sender, new IntersitionalFailedToReceiveAdEventArgs (p0, p1));
		}

		public EventHandler<InterstitialLeaveApplicationEventArgs> OnLeaveApplicationHandler;

		public void OnLeaveApplication (IMediationInterstitialAdapter p0)
		{
			// Does nothing when no handler is set. Otherwise it raises the handler with the stored
			// sender.
			EventHandler<InterstitialLeaveApplicationEventArgs> handler = OnLeaveApplicationHandler;
			if (handler != null)
				handler (sender, new InterstitialLeaveApplicationEventArgs (p0));
		}

		public EventHandler<InterstitialPresentScreenEventArgs> OnPresentScreenHandler;

		public void OnPresentScreen (IMediationInterstitialAdapter p0)
		{
			// Same snapshot-then-check pattern as the other callbacks.
			EventHandler<InterstitialPresentScreenEventArgs> handler = OnPresentScreenHandler;
			if (handler != null)
				handler (sender, new InterstitialPresentScreenEventArgs (p0));
		}

		public EventHandler<InterstitialReceiveAdEventArgs> OnReceivedAdHandler;

		public void OnReceivedAd (IMediationInterstitialAdapter p0)
		{
			// Same pattern. Each received ad produces its own InterstitialReceiveAdEventArgs.
			EventHandler<InterstitialReceiveAdEventArgs> handler = OnReceivedAdHandler;
			if (handler != null)
				handler (sender, new InterstitialReceiveAdEventArgs (p0));
		}

	}

}
