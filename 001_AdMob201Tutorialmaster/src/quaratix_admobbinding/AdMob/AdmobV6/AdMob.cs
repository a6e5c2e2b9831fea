/*
 * Exposes two Java ad-request extras classes to C# through JNI: AdMobAdapterExtras and its
 * subclass DfpExtras, where each managed object holds a handle to a Java peer. Each property or
 * method looks up its JNI method ID once, caches it in a static field, and then calls into Java.
 * When the object's runtime type is exactly the bound class it makes a virtual call; when it is a
 * managed subclass it makes a nonvirtual call against ThresholdClass. Calls also run the other
 * way: when Java invokes a member that a managed subclass overrides, a registered handler delegate
 * routes it to a static n_ method. That method unwraps the Java this pointer to its managed peer,
 * runs the C# member and returns the result as a local JNI reference. Strings and dictionaries are
 * converted to Java objects before each outgoing call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Ads.Doubleclick;
using Com.Google.Ads.Mediation.Admob;
using Java.Lang;
using Java.Util;

namespace Com.Google.Ads.Mediation.Admob
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/admob/AdMobAdapterExtras", DoNotGenerateAcw=true)]
	public class AdMobAdapterExtras : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.INetworkExtras {
		/// <summary>
		/// Holds the JNI class reference for the Java AdMobAdapterExtras class; it starts at zero
		/// and is filled in by the first read of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// All method IDs in this class are resolved against this reference. Passing the field by
		/// ref lets FindClass store the class it finds, so later reads can reuse it instead of
		/// looking the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapterExtras", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the line between the bound Java class and managed
		/// subclasses. Members compare GetType() with ThresholdType. For a C# subclass they call
		/// the Java implementation on ThresholdClass nonvirtually, so a C# override that calls base
		/// does not travel back through Java into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdMobAdapterExtras); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back by GetObject. The
		/// transfer value says whether this wrapper takes over the JNI reference or leaves it with
		/// the caller.
		/// </summary>
		protected AdMobAdapterExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the one-argument Java constructor. It is looked up on first use and then
		/// shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/constructor[@name='AdMobAdapterExtras' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.admob.AdMobAdapterExtras']]"
		[Register (".ctor", "(Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "")]
		public unsafe AdMobAdapterExtras (global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java peer is already attached, so this constructor never
			// creates a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java-callable type, not the plain
			// bound class. CreateInstance builds that object from GetType() with the same
			// constructor signature and p0 as the argument, then the constructor stops here.
			if (GetType () != typeof (AdMobAdapterExtras)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is resolved only on the first construction of the exact bound
			// type.
			if (id_ctor_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ == IntPtr.Zero)
				id_ctor_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");
			// NewObject returns a local reference. TransferLocalRef hands ownership of that
			// reference to this wrapper.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because it needs the Handle that was just set. It
			// receives the same class, constructor ID and argument used to build the object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_ads_mediation_admob_AdMobAdapterExtras_, new JValue (p0));
		}

		/// <summary>
		/// ID of the no-argument Java constructor. It is kept apart from the copy constructor's ID
		/// because each signature resolves to a different method.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/constructor[@name='AdMobAdapterExtras' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdMobAdapterExtras ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early exit and subclass path as the copy constructor, but with the ()V
			// signature and no arguments.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdMobAdapterExtras)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Callback delegate the runtime uses when Java calls getExtras on an object whose managed
		/// class overrides Extras.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Extras names this method. The null check means the delegate is
		/// built once and every later request returns that same delegate.
		/// </summary>
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Runs when Java calls getExtras on a managed peer. It finds the C# object for the Java
		/// this pointer, reads its possibly overridden Extras property and returns the dictionary
		/// as a local JNI reference.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		static IntPtr id_getExtras;
		/// <summary>
		/// Reads the Java map through getExtras and wraps it as a JavaDictionary. TransferLocalRef
		/// gives that dictionary ownership of the returned reference.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				// The ID is looked up once on the AdMobAdapterExtras class. It also works for
				// calls on instances of Java subclasses.
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				// For the exact bound type this is an ordinary virtual call, so a Java subclass
				// override still runs. For a managed subclass the call is nonvirtual and pinned to
				// ThresholdClass, which reaches this class's Java implementation even when C#
				// overrides the member.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<System.String, Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<System.String, Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getPlusOneOptOut that must reach a managed override.
		/// </summary>
		static Delegate cb_getPlusOneOptOut;
#pragma warning disable 0169
		static Delegate GetGetPlusOneOptOutHandler ()
		{
			if (cb_getPlusOneOptOut == null)
				cb_getPlusOneOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlusOneOptOut);
			return cb_getPlusOneOptOut;
		}

		/// <summary>
		/// Java-to-managed path for getPlusOneOptOut. A bool result crosses JNI as a plain value,
		/// so no reference conversion is needed, unlike the handlers that return objects.
		/// </summary>
		static bool n_GetPlusOneOptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlusOneOptOut;
		}
#pragma warning restore 0169

		static IntPtr id_getPlusOneOptOut;
		/// <summary>
		/// Marked obsolete here. The getter still reaches getPlusOneOptOut with the ()Z signature,
		/// and the Java boolean maps straight to bool.
		/// </summary>
		[global::System.ObsoleteAttribute ("deprecated")]
		public virtual unsafe bool PlusOneOptOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='getPlusOneOptOut' and count(parameter)=0]"
			[Register ("getPlusOneOptOut", "()Z", "GetGetPlusOneOptOutHandler")]
			get {
				if (id_getPlusOneOptOut == IntPtr.Zero)
					id_getPlusOneOptOut = JNIEnv.GetMethodID (class_ref, "getPlusOneOptOut", "()Z");
				// Same dispatch choice as Extras: a virtual call for the exact type, a nonvirtual
				// call through ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getPlusOneOptOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getPlusOneOptOut);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getUseExactAdSize that must reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getUseExactAdSize;
#pragma warning disable 0169
		static Delegate GetGetUseExactAdSizeHandler ()
		{
			if (cb_getUseExactAdSize == null)
				cb_getUseExactAdSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseExactAdSize);
			return cb_getUseExactAdSize;
		}

		/// <summary>
		/// Unwraps the Java this pointer without taking ownership and returns the managed
		/// override's bool value to Java.
		/// </summary>
		static bool n_GetUseExactAdSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseExactAdSize;
		}
#pragma warning restore 0169

		static IntPtr id_getUseExactAdSize;
		/// <summary>
		/// Uses the same lazy ID lookup and dispatch pattern as PlusOneOptOut, bound to
		/// getUseExactAdSize.
		/// </summary>
		public virtual unsafe bool UseExactAdSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='getUseExactAdSize' and count(parameter)=0]"
			[Register ("getUseExactAdSize", "()Z", "GetGetUseExactAdSizeHandler")]
			get {
				if (id_getUseExactAdSize == IntPtr.Zero)
					id_getUseExactAdSize = JNIEnv.GetMethodID (class_ref, "getUseExactAdSize", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseExactAdSize);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getUseExactAdSize);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to addExtra, created on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AddExtra. The Java key is copied into
		/// a C# string, the value is wrapped without taking its reference, and the C# result goes
		/// back to Java as a local reference.
		/// </summary>
		static IntPtr n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtra (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of addExtra(String, Object). AddExtra sends one key and value to Java and returns the
		/// extras object that Java returns, wrapped for C#.
		/// </summary>
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='addExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras AddExtra (string p0, global::Java.Lang.Object p1)
		{
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;");
			// NewString creates a Java copy of the key as a local reference owned by this method.
			// It must stay alive until the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __ret;
			// The key travels as the new string handle and the value goes directly into a JValue
			// as a Java object. The returned object is wrapped with TransferLocalRef, so the
			// wrapper owns that reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallObjectMethod (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Releasing the key's local reference right after the call stops repeated AddExtra
			// calls from piling up references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to clearExtras that must reach a managed override.
		/// </summary>
		static Delegate cb_clearExtras;
#pragma warning disable 0169
		static Delegate GetClearExtrasHandler ()
		{
			if (cb_clearExtras == null)
				cb_clearExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearExtras);
			return cb_clearExtras;
		}

		/// <summary>
		/// Bridge for a managed override of ClearExtras. The returned wrapper is turned back into a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_ClearExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearExtras ());
		}
#pragma warning restore 0169

		static IntPtr id_clearExtras;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='clearExtras' and count(parameter)=0]"
		[Register ("clearExtras", "()Lcom/google/ads/mediation/admob/AdMobAdapterExtras;", "GetClearExtrasHandler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras ClearExtras ()
		{
			// The ID is resolved on first use. The method takes no arguments, so no temporary
			// references need cleanup.
			if (id_clearExtras == IntPtr.Zero)
				id_clearExtras = JNIEnv.GetMethodID (class_ref, "clearExtras", "()Lcom/google/ads/mediation/admob/AdMobAdapterExtras;");
			// For the exact type the call is virtual; for a managed subclass it is nonvirtual
			// through ThresholdClass. Either way, the result is wrapped with ownership of the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallObjectMethod  (Handle, id_clearExtras), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clearExtras), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for Java calls to setExtras that must reach a managed override.
		/// </summary>
		static Delegate cb_setExtras_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setExtras_Ljava_util_Map_ == null)
				cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_util_Map_);
			return cb_setExtras_Ljava_util_Map_;
		}

		/// <summary>
		/// Bridge for a managed override of SetExtras. The incoming Java map is wrapped as an
		/// IDictionary with DoNotTransfer, so the reference stays with the Java caller.
		/// </summary>
		static IntPtr n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setExtras(Map). SetExtras passes a whole dictionary to Java in one call and
		/// returns the wrapped result.
		/// </summary>
		static IntPtr id_setExtras_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setExtras", "(Ljava/util/Map;)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;", "GetSetExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras SetExtras (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0)
		{
			if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;");
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __ret;
			// ToInteroperableCollection turns the dictionary into a Java-compatible map object
			// that can be placed in the JValue argument.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallObjectMethod (Handle, id_setExtras_Ljava_util_Map_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<string, Java.Lang.Object> (p0))), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setExtras_Ljava_util_Map_, new JValue (global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<string, Java.Lang.Object> (p0))), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to setPlusOneOptOut that must reach a managed override.
		/// </summary>
		static Delegate cb_setPlusOneOptOut_Z;
#pragma warning disable 0169
		static Delegate GetSetPlusOneOptOut_ZHandler ()
		{
			if (cb_setPlusOneOptOut_Z == null)
				cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPlusOneOptOut_Z);
			return cb_setPlusOneOptOut_Z;
		}

		/// <summary>
		/// The bool argument arrives as a plain JNI value, so only the this pointer needs
		/// unwrapping before the override runs.
		/// </summary>
		static IntPtr n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPlusOneOptOut (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setPlusOneOptOut_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='setPlusOneOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlusOneOptOut", "(Z)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;", "GetSetPlusOneOptOut_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras SetPlusOneOptOut (bool p0)
		{
			// The ID is resolved once with the (Z) signature. The bool goes straight into a
			// JValue, so nothing needs releasing afterwards.
			if (id_setPlusOneOptOut_Z == IntPtr.Zero)
				id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallObjectMethod (Handle, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for Java calls to setUseExactAdSize that must reach a managed
		/// override.
		/// </summary>
		static Delegate cb_setUseExactAdSize_Z;
#pragma warning disable 0169
		static Delegate GetSetUseExactAdSize_ZHandler ()
		{
			if (cb_setUseExactAdSize_Z == null)
				cb_setUseExactAdSize_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUseExactAdSize_Z);
			return cb_setUseExactAdSize_Z;
		}

		/// <summary>
		/// Unwraps the Java this pointer, runs the managed setter and returns its extras object to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_SetUseExactAdSize_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUseExactAdSize (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setUseExactAdSize_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.admob']/class[@name='AdMobAdapterExtras']/method[@name='setUseExactAdSize' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseExactAdSize", "(Z)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;", "GetSetUseExactAdSize_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras SetUseExactAdSize (bool p0)
		{
			// Follows the same pattern as SetPlusOneOptOut: a lazily resolved ID, then a virtual
			// or nonvirtual call depending on the runtime type.
			if (id_setUseExactAdSize_Z == IntPtr.Zero)
				id_setUseExactAdSize_Z = JNIEnv.GetMethodID (class_ref, "setUseExactAdSize", "(Z)Lcom/google/ads/mediation/admob/AdMobAdapterExtras;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallObjectMethod (Handle, id_setUseExactAdSize_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setUseExactAdSize_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Google.Ads.Doubleclick{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']"
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/DfpExtras", DoNotGenerateAcw=true)]
	public class DfpExtras : global::Com.Google.Ads.Mediation.Admob.AdMobAdapterExtras {
		/// <summary>
		/// Separate handle for the Java DfpExtras class, cached apart from the base class's handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// new hides the base class_ref inside DfpExtras, so IDs looked up here resolve against
		/// DfpExtras. Inherited AdMobAdapterExtras members keep using the base reference, and their
		/// IDs still apply to DfpExtras instances because Java method IDs from a superclass work on
		/// its subclasses.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpExtras", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overriding both threshold members moves the dispatch line down. For an exact DfpExtras,
		/// GetType() equals ThresholdType, so inherited members also call virtually. For a managed
		/// subclass of DfpExtras, nonvirtual calls target the Java DfpExtras class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpExtras); }
		}

		/// <summary>
		/// Wraps an existing Java DfpExtras reference. It passes straight to the base wrapper
		/// constructor, which does not create a new Java object.
		/// </summary>
		protected DfpExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Copy constructor ID, looked up on the DfpExtras class, not on the base class.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_ads_doubleclick_DfpExtras_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/constructor[@name='DfpExtras' and count(parameter)=1 and parameter[1][@type='com.google.ads.doubleclick.DfpExtras']]"
		[Register (".ctor", "(Lcom/google/ads/doubleclick/DfpExtras;)V", "")]
		public unsafe DfpExtras (global::Com.Google.Ads.Doubleclick.DfpExtras p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer is already attached, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass of DfpExtras gets a Java instance of its own Java-callable type.
			if (GetType () != typeof (DfpExtras)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lcom/google/ads/doubleclick/DfpExtras;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lcom_google_ads_doubleclick_DfpExtras_ == IntPtr.Zero)
				id_ctor_Lcom_google_ads_doubleclick_DfpExtras_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/doubleclick/DfpExtras;)V");
			// The new local reference from NewObject becomes this wrapper's handle through
			// TransferLocalRef.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_doubleclick_DfpExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each class has its own id_ctor: the base class field is private, so this one caches the
		/// no-argument constructor ID of DfpExtras separately.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/constructor[@name='DfpExtras' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DfpExtras ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass of DfpExtras takes the CreateInstance path instead of
			// constructing the bound class directly.
			if (GetType () != typeof (DfpExtras)) {
				SetHandle (global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creates the Java DfpExtras with its no-argument constructor and takes ownership of
			// the returned local reference.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for Java calls to getPublisherProvidedId that must reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getPublisherProvidedId;
#pragma warning disable 0169
		static Delegate GetGetPublisherProvidedIdHandler ()
		{
			if (cb_getPublisherProvidedId == null)
				cb_getPublisherProvidedId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisherProvidedId);
			return cb_getPublisherProvidedId;
		}

		/// <summary>
		/// Bridge for a managed override of PublisherProvidedId. The C# string is handed back to
		/// Java as a Java string created by NewString.
		/// </summary>
		static IntPtr n_GetPublisherProvidedId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Doubleclick.DfpExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PublisherProvidedId);
		}
#pragma warning restore 0169

		static IntPtr id_getPublisherProvidedId;
		/// <summary>
		/// Reads getPublisherProvidedId and copies the Java string into a C# string.
		/// TransferLocalRef lets GetString release the returned local reference once the copy is
		/// made.
		/// </summary>
		public virtual string PublisherProvidedId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/method[@name='getPublisherProvidedId' and count(parameter)=0]"
			[Register ("getPublisherProvidedId", "()Ljava/lang/String;", "GetGetPublisherProvidedIdHandler")]
			get {
				if (id_getPublisherProvidedId == IntPtr.Zero)
					id_getPublisherProvidedId = JNIEnv.GetMethodID (class_ref, "getPublisherProvidedId", "()Ljava/lang/String;");
				// Uses the same choice between virtual and nonvirtual calls as the base class
				// members, with ThresholdClass here being DfpExtras.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setPublisherProvidedId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPublisherProvidedId_Ljava_lang_String_Handler ()
		{
			if (cb_setPublisherProvidedId_Ljava_lang_String_ == null)
				cb_setPublisherProvidedId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPublisherProvidedId_Ljava_lang_String_);
			return cb_setPublisherProvidedId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into C# without taking its reference, runs the managed
		/// override and returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetPublisherProvidedId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpExtras __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPublisherProvidedId (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setPublisherProvidedId(String). Its return type is DfpExtras, so the result
		/// exposes DfpExtras members rather than only the base members.
		/// </summary>
		static IntPtr id_setPublisherProvidedId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpExtras']/method[@name='setPublisherProvidedId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/ads/doubleclick/DfpExtras;", "GetSetPublisherProvidedId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.Doubleclick.DfpExtras SetPublisherProvidedId (string p0)
		{
			if (id_setPublisherProvidedId_Ljava_lang_String_ == IntPtr.Zero)
				id_setPublisherProvidedId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/ads/doubleclick/DfpExtras;");
			// The string argument becomes a local Java reference owned by this method until the
			// call completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.Doubleclick.DfpExtras __ret;
			// The Java result is wrapped as DfpExtras with ownership of its returned reference,
			// whichever dispatch path is taken.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (JNIEnv.CallObjectMethod (Handle, id_setPublisherProvidedId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpExtras> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setPublisherProvidedId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deletes the temporary string reference after the call so repeated calls do not build
			// up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
