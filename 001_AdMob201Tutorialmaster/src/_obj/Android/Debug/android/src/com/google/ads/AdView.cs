/*
 * Wraps the Java class com/google/ads/AdView as a managed RelativeLayout, so managed code can
 * create, configure and drive the Java view through JNI. Each Java method gets three things: a
 * static method ID cached on first use, a virtual wrapper that calls into Java, and a static n_
 * callback with a delegate getter that lets Java reach a managed override. Constructors turn
 * arrays and strings into JNI local references, create the Java peer, then release those
 * references. The events share one lazily created listener implementor per listener kind. That
 * implementor is held in a weak reference and registered through the matching Set...Listener
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']"
	[global::Android.Runtime.Register ("com/google/ads/AdView", DoNotGenerateAcw=true)]
	public class AdView : global::Android.Widget.RelativeLayout, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref parameter on the first read of class_ref.
		/// Later reads reuse the cached handle instead of searching again. The new modifier hides
		/// the field of the same name in the base view class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper compares the runtime type against ThresholdType to choose its dispatch.
		/// When they differ, ThresholdClass is the Java class used for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdView); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. The transfer value
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the JNI method ID of the matching Java constructor. It starts as IntPtr.Zero and
		/// is set once on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/constructor[@name='AdView' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize[]'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		protected AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this instance, for example
			// when the Java side created the object first. In that case no second Java object is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array and string must become JNI references before they can be passed as
			// JValue arguments. Both conversions happen before the branch, so the two paths share
			// them.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a managed subclass, CreateInstance builds the Java peer from the subclass's own
			// type and the given constructor signature. That lets the Java side dispatch
			// overridden methods back into managed code.
			if (((object) this).GetType () != typeof (AdView)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// The array is copied back after the Java constructor runs, so any change Java
				// made to its elements reaches the managed array. The local reference is then
				// released. Both steps run only when p1 was not null.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// The Java string was needed only for the constructor call, so its local reference
				// is dropped right after.
				JNIEnv.DeleteLocalRef (native_p2);
			} else {
				// The method ID is looked up lazily, once per process. Later constructions of the
				// exact type reuse the cached value.
				if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
				// With the exact AdView type, NewObject calls the Java constructor directly.
				// TransferLocalRef hands the returned local reference to this wrapper, which
				// manages it from then on.
				SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/constructor[@name='AdView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors: a bound peer means nothing more to
			// create.
			if (Handle != IntPtr.Zero)
				return;

			// Neither argument needs conversion, since both are already Java-backed objects passed
			// through JValue. The branch therefore has no cleanup step.
			if (((object) this).GetType () != typeof (AdView)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} else {
				// Cached separately from the three-argument constructor because the JNI signature
				// differs.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/constructor[@name='AdView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The int style argument is passed by value inside a JValue, so, like the context and
			// attribute set, it needs no release afterwards.
			if (((object) this).GetType () != typeof (AdView)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} else {
				// Lazy lookup of the constructor whose signature ends in I, the JNI code for an
				// int.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/constructor[@name='AdView' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a JNI local reference here. The single ad size p1 is already a
			// Java object and goes straight into a JValue.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (((object) this).GetType () != typeof (AdView)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (((object) this).GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// The string reference is released on both paths once the Java constructor has
				// returned.
				JNIEnv.DeleteLocalRef (native_p2);
			} else {
				if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
				SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes when isReady is called on a subclass peer. It is
		/// created once, on the first request.
		/// </summary>
		static Delegate cb_isReady;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on IsReady. It
		/// uses the returned delegate to route Java calls into n_IsReady.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Java enters managed code here. The wrapper for native__this is looked up without taking
		/// ownership of the reference, then IsReady is read. Because IsReady is virtual, a managed
		/// override answers.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
		#pragma warning restore 0169

		static IntPtr id_isReady;
		public virtual bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// The first read resolves the Java method ID for the signature ()Z, meaning no
				// arguments and a boolean result. Later reads reuse the cached ID.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// For the exact type, a normal virtual Java call is made. For a subclass, the call
				// is nonvirtual and targets AdView's own Java implementation. A managed override
				// calling base would otherwise dispatch back into its own Java override and
				// through n_IsReady again, recursing without end.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
			}
		}

		/// <summary>
		/// Delegate cache for the isRefreshing callback. It follows the same create-once pattern as
		/// cb_isReady.
		/// </summary>
		static Delegate cb_isRefreshing;
		#pragma warning disable 0169
		static Delegate GetIsRefreshingHandler ()
		{
			if (cb_isRefreshing == null)
				cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
			return cb_isRefreshing;
		}

		/// <summary>
		/// Gets the managed wrapper for the Java object without taking ownership, then forwards to
		/// the possibly overridden IsRefreshing.
		/// </summary>
		static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}
		#pragma warning restore 0169

		static IntPtr id_isRefreshing;
		public virtual bool IsRefreshing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
			get {
				if (id_isRefreshing == IntPtr.Zero)
					id_isRefreshing = JNIEnv.GetMethodID (class_ref, "isRefreshing", "()Z");
				// Same dispatch rule as IsReady: virtual for the exact type, nonvirtual to the
				// base Java method for subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRefreshing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isRefreshing);
			}
		}

		static Delegate cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java calls this for a subclass peer, and it forwards to the managed Destroy, which may
		/// be overridden.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
		#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// The ()V signature means no arguments and no return value. The ID is cached on the
			// first call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// Subclasses take the nonvirtual path, so base.Destroy() from a managed override
			// reaches AdView's Java destroy instead of looping.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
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
		/// Both pointers are wrapped without taking ownership, because Java still owns the
		/// references passed to a native method during the call.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			// The ad request is passed as its Java object through JValue. No conversion or cleanup
			// is needed afterwards.
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			if (((object) this).GetType () == ThresholdType)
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

		/// <summary>
		/// Java passes the listener as a raw reference. It is wrapped as IAdListener before being
		/// handed to the managed SetAdListener.
		/// </summary>
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			// The events below also register their listener through this method. A direct call
			// here passes a different listener to the same Java method.
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			if (((object) this).GetType () == ThresholdType)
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

		/// <summary>
		/// Forwards a Java call to the managed SetAppEventListener. The AppEvent event registers
		/// its implementor through that method.
		/// </summary>
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			// The method is protected, so outside code reaches it only through the AppEvent event
			// or a subclass.
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		#pragma warning disable 0169
		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}

		/// <summary>
		/// Converts the Java array to a managed AdSize array before calling the managed override.
		/// </summary>
		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray is called without taking ownership, because native_p0 still belongs to the
			// Java caller.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			__this.SetSupportedAdSizes (p0);
			// The elements are copied back into the Java array so that changes the managed
			// override made to them reach the Java caller. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setSupportedAdSizes' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdSize[]']]"
		[Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		protected virtual void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// The managed params array becomes a Java array local reference for the duration of
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			// After the Java call returns, the Java array's elements are copied back into p0 and
			// the local reference is released. Both steps run only for a non-null array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		#pragma warning disable 0169
		static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
		{
			if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
				cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
			return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		}

		/// <summary>
		/// Wraps the Java listener reference as ISwipeableAdListener, then calls the managed
		/// setter. The AdActivated and AdDeactivated events register through that setter.
		/// </summary>
		static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.ISwipeableAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeableEventListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setSwipeableEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.SwipeableAdListener']]"
		[Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
		protected virtual void SetSwipeableEventListener (global::Com.Google.Ads.ISwipeableAdListener p0)
		{
			// The ID is resolved lazily, like the other methods, using the SwipeableAdListener
			// signature.
			if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
				id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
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
		/// Java-side entry point that forwards stopLoading to the managed StopLoading, which may be
		/// overridden.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			AdView __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
		#pragma warning restore 0169

		static IntPtr id_stopLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual void StopLoading ()
		{
			// Cached ID for the ()V stopLoading method. Dispatch below follows the same exact-type
			// versus subclass rule.
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_stopLoading);
		}

		/// <summary>
		/// Holds the single IAdListenerImplementor shared by the five events backed by IAdListener.
		/// The reference is weak, so the implementor's lifetime is not tied to this field.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;

		public event EventHandler<DismissScreenEventArgs> DismissScreen {
			add {
				// AddEventHandler reuses the implementor in the weak reference if it is still
				// alive. Otherwise it creates one with __CreateIAdListenerImplementor and
				// registers it through SetAdListener. It then attaches the handler to the
				// DismissScreen slot.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnDismissScreenHandler += value);
			}
			remove {
				// Detaches the handler, then checks the implementor with __IsEmpty. If no handler
				// is left on any of its slots, SetAdListener(null) unregisters the listener from
				// Java. For example, after subscribing ReceiveAd and DismissScreen, removing only
				// DismissScreen keeps the listener registered.
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnDismissScreenHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor and weak reference as DismissScreen. Subscribing here after
		/// another IAdListener event adds no second Java listener.
		/// </summary>
		public event EventHandler<FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnFailedToReceiveAdHandler += value);
			}
			// Unregisters the Java listener only when this removal leaves the shared implementor
			// with no handlers.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to the LeaveApplication slot of the shared implementor, creating and
		/// registering it first if needed.
		/// </summary>
		public event EventHandler<LeaveApplicationEventArgs> LeaveApplication {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnLeaveApplicationHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to the PresentScreen slot of the same shared IAdListener implementor.
		/// </summary>
		public event EventHandler<PresentScreenEventArgs> PresentScreen {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnPresentScreenHandler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnPresentScreenHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to the ReceiveAd slot. Like the other four events, it shares the implementor in
		/// weak_implementor_SetAdListener.
		/// </summary>
		public event EventHandler<ReceiveAdEventArgs> ReceiveAd {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIAdListenerImplementor, SetAdListener, __h => __h.OnReceiveAdHandler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (ref weak_implementor_SetAdListener, global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty, __v => SetAdListener (null), __h => __h.OnReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to AddEventHandler. The implementor is built with this view, tying the
		/// events it raises to this AdView.
		/// </summary>
		global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		/// <summary>
		/// The IAppEventListener implementor is kept apart from the IAdListener one, because each
		/// is registered through its own Java setter.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;

		public event EventHandler<AppEventEventArgs> AppEvent {
			add {
				// The only event on this implementor uses its Handler slot. The first subscription
				// creates the implementor and registers it with SetAppEventListener.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (ref weak_implementor_SetAppEventListener, __CreateIAppEventListenerImplementor, SetAppEventListener, __h => __h.Handler += value);
			}
			remove {
				// Removing the last handler leaves the implementor empty, so
				// SetAppEventListener(null) clears the Java listener.
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (ref weak_implementor_SetAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty, __v => SetAppEventListener (null), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds a new app-event implementor bound to this view. It is called only when the weak
		/// reference holds no live implementor.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// Shared by AdActivated and AdDeactivated, which both go through
		/// SetSwipeableEventListener.
		/// </summary>
		WeakReference weak_implementor_SetSwipeableEventListener;

		public event EventHandler<AdActivatedEventArgs> AdActivated {
			add {
				// The first subscription to either swipe event creates the implementor and
				// registers it. Later ones only add handlers to it.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (ref weak_implementor_SetSwipeableEventListener, __CreateISwipeableAdListenerImplementor, SetSwipeableEventListener, __h => __h.OnAdActivatedHandler += value);
			}
			remove {
				// The Java listener is cleared only after both the activated and deactivated slots
				// are empty.
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (ref weak_implementor_SetSwipeableEventListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty, __v => SetSwipeableEventListener (null), __h => __h.OnAdActivatedHandler -= value);
			}
		}

		public event EventHandler<AdDeactivatedEventArgs> AdDeactivated {
			add {
				// Attaches to the deactivated slot of the same swipeable implementor that
				// AdActivated uses.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (ref weak_implementor_SetSwipeableEventListener, __CreateISwipeableAdListenerImplementor, SetSwipeableEventListener, __h => __h.OnAdDeactivatedHandler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (ref weak_implementor_SetSwipeableEventListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty, __v => SetSwipeableEventListener (null), __h => __h.OnAdDeactivatedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the swipeable-listener implementor, bound to this view. It is used only when
		/// no live implementor is cached.
		/// </summary>
		global::Com.Google.Ads.ISwipeableAdListenerImplementor __CreateISwipeableAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.ISwipeableAdListenerImplementor (this);
		}
	}
}
