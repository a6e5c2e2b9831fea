/*
 * Wraps a Java interstitial ad object so that C# code can create it, load a request, check
 * readiness, show it, stop loading and attach listeners. Each constructor builds or adopts a Java
 * peer and stores its handle. Every call then finds a JNI method ID once, caches it in a static
 * field, and invokes it on that handle. Each `n_` method, reached through its cached `Get…Handler`
 * delegate, lets Java call back into a C# override. The C# events share one listener implementor
 * per listener kind, which is registered with the Java object when the first handler is added and
 * cleared when the last one is removed.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content;

namespace Com.Google.Ads {
	/// <summary>
	/// `DoNotGenerateAcw` means no Java wrapper class is produced for this type itself, because the
	/// Java class `com/google/ads/InterstitialAd` already exists and is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public class InterstitialAd : global::Java.Lang.Object, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Cached JNI class reference; `JNIEnv.FindClass` fills it on the first read of `class_ref`
		/// and returns it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with `ThresholdType` below: the members call virtually only when the runtime type
		/// is exactly this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAd); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; `transfer` says
		/// whether this wrapper takes over ownership of that reference.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID for the three-argument Java constructor, looked up on first use and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer exists, so creating another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference; both paths delete it after the constructor
			// call because the Java object no longer needs this reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a C# subclass, `CreateInstance` builds the Java type registered for that
			// subclass, so that Java calls reach the subclass's overrides rather than this class's
			// plain Java methods.
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			// `TransferLocalRef` makes `SetHandle` take ownership of the new local reference, so
			// it is not deleted here.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Same pattern as the three-argument constructor, with the Java constructor that has no
		/// boolean parameter.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe InterstitialAd (global::Android.App.Activity p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// The delegate is kept in a static field after the first call, so every later registration
		/// returns the same instance and it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point for Java calling `isReady` on a subclass peer: it finds the C# wrapper for
		/// the Java `this` without taking ownership of the reference, then dispatches to the
		/// possibly overridden property.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		static IntPtr id_isReady;
		public virtual unsafe bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Suppose `MyAd : InterstitialAd` overrides `IsReady` and reads `base.IsReady`.
				// `GetType()` is then `MyAd`, so the nonvirtual call runs the Java class's own
				// `isReady` and does not return through `n_IsReady` into the override, which would
				// loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isReady);
			}
		}

		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		/// <summary>
		/// Converts the Java `this` and the request argument into their C# wrappers; neither
		/// conversion takes ownership, because Java still holds both references during the
		/// callback.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			// For an exact `InterstitialAd` a normal virtual call is made; for subclasses the Java
			// base implementation is called directly, for the reason given at `IsReady`.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
		}

		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning disable 0169
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener object is presented as `IAdListener`, so a managed implementor or
			// another Java listener both reach `SetAdListener` in the same way.
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual unsafe void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			// The ID is a static shared by all instances; it is looked up on the first call and
			// reused afterwards.
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		/// <summary>
		/// Although protected, this method is passed as a method group to the `AppEvent` accessors,
		/// which is how those handlers are registered with Java.
		/// </summary>
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual unsafe void SetAppEventListener ( global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Java `show` on a subclass peer arrives here and is forwarded to the C# `Show`, which may
		/// be overridden.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		static IntPtr id_show;
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_show);
		}

		static Delegate cb_stopLoading;
#pragma warning disable 0169
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		/// <summary>
		/// Same callback shape as `n_Show`, forwarding Java `stopLoading` to the C# `StopLoading`.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
#pragma warning restore 0169

		static IntPtr id_stopLoading;
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// Calls the Java `stopLoading` virtually or nonvirtually by the same threshold rule as
			// the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopLoading);
		}

		/// <summary>
		/// One weak reference is shared by all five `IAdListener` events, so they feed a single
		/// implementor, and this wrapper alone does not keep that implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
		public event EventHandler<global::Com.Google.Ads.DismissScreenEventArgs> DismissScreen {
			add {
				// Example: the first `DismissScreen +=` finds no live implementor, builds one with
				// `__CreateIAdListenerImplementor`, passes it to `SetAdListener`, then attaches
				// the handler. A later `ReceiveAd +=` reuses that same implementor and only adds
				// its handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener,
						__h => __h.OnDismissScreenHandler += value);
			}
			remove {
				// The handler is detached first; if `__IsEmpty` then reports no handlers left on
				// any of the five slots, `__UnsetIAdListenerImplementor` clears the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __UnsetIAdListenerImplementor,
						__h => __h.OnDismissScreenHandler -= value);
			}
		}

		public event EventHandler<global::Com.Google.Ads.FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __UnsetIAdListenerImplementor,
						__h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}

		public event EventHandler<global::Com.Google.Ads.LeaveApplicationEventArgs> LeaveApplication {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener,
						__h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __UnsetIAdListenerImplementor,
						__h => __h.OnLeaveApplicationHandler -= value);
			}
		}

		public event EventHandler<global::Com.Google.Ads.PresentScreenEventArgs> PresentScreen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener,
						__h => __h.OnPresentScreenHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __UnsetIAdListenerImplementor,
						__h => __h.OnPresentScreenHandler -= value);
			}
		}

		public event EventHandler<global::Com.Google.Ads.ReceiveAdEventArgs> ReceiveAd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener,
						__h => __h.OnReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __UnsetIAdListenerImplementor,
						__h => __h.OnReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// The implementor is built with `this` as its sender, so it can raise the C# events from
		/// the Java listener callbacks.
		/// </summary>
		IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		/// <summary>
		/// The argument is ignored; clearing always passes null to the Java setter.
		/// </summary>
		void __UnsetIAdListenerImplementor (global::Com.Google.Ads.IAdListener value)
		{
			SetAdListener (null);
		}

		/// <summary>
		/// Separate from the `IAdListener` reference, so app events keep their own implementor and
		/// their own registration with `SetAppEventListener`.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				// Same add flow as the ad-listener events, but with a single `Handler` slot, so
				// the first `AppEvent +=` creates and registers the implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, __CreateIAppEventListenerImplementor, SetAppEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(ref weak_implementor_SetAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty, __UnsetIAppEventListenerImplementor,
						__h => __h.Handler -= value);
			}
		}

		IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// As with the ad listener, the argument is unused and the Java side receives null once the
		/// last `AppEvent` handler is removed.
		/// </summary>
		void __UnsetIAppEventListenerImplementor (global::Com.Google.Ads.IAppEventListener value)
		{
			SetAppEventListener (null);
		}

	}
}
