/*
 * Lets C# code build and configure a Java search ad request object through JNI, setting its query,
 * colors, text size, font, border and custom channels. Each public setter looks up a JNI method ID
 * on first use and caches it in a static field. It then converts its arguments to JNI values and
 * calls the Java method, either virtually or non-virtually depending on the runtime type. Each
 * setter also has a static handler getter and an n_ callback, which the Register attribute names,
 * so calls made from Java reach the managed virtual method and any C# override. The nested
 * BorderType wraps a Java enum, reading its constants as static fields and exposing valueOf and
 * values; the only shared state is the lazily filled class, method and field ID caches.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Searchads {
	[global::Android.Runtime.Register ("com/google/ads/searchads/SearchAdRequest", DoNotGenerateAcw=true)]
	public class SearchAdRequest : global::Com.Google.Ads.AdRequest {
			/// <summary>
			/// Holds the JNI class reference once class_ref has resolved it; `new` hides the base
			/// class's cache so this type looks up its own Java class, not the parent's.
			/// </summary>
			internal	new	static	IntPtr			java_class_handle;

		/// <summary>
		/// Every method and field ID lookup in this class goes through this property, so the class
		/// is resolved on first use and the handle in java_class_handle is reused after that.
		/// </summary>
		internal	new	static	IntPtr			class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/searchads/SearchAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The setters compare GetType() with ThresholdType to pick virtual or non-virtual
		/// dispatch, and use ThresholdClass as the class for the non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdRequest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SearchAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor; it stays zero until the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public SearchAdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was passed a zero handle, so a non-zero Handle here means the
			// Java peer was already attached, and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type with a "()V" signature, so Java-side calls reach that subclass;
			// the local reference that comes back is handed to the wrapper.
			if (GetType () != typeof (SearchAdRequest)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only for the exact type: the constructor ID is cached once, then NewObject builds
			// the Java instance, and TransferLocalRef makes this wrapper own the new local
			// reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the callback delegate, so it is created at most once however many times the
		/// handler getter runs.
		/// </summary>
		static Delegate	cb_setAnchorTextColor_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetAnchorTextColor names this getter as the connector; it
		/// returns a delegate around n_SetAnchorTextColor_I for calls that come from the Java side.
		/// </summary>
		static Delegate GetSetAnchorTextColor_IHandler ()
		{
			if (cb_setAnchorTextColor_I == null)
				cb_setAnchorTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnchorTextColor_I);
			return cb_setAnchorTextColor_I;
		}

		/// <summary>
		/// Entry point when Java calls setAnchorTextColor: the native this pointer is mapped to its
		/// managed wrapper with DoNotTransfer, because the reference belongs to the caller, and
		/// then the virtual method runs so a C# override is honored.
		/// </summary>
		static void n_SetAnchorTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnchorTextColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAnchorTextColor_I;
		[Register ("setAnchorTextColor", "(I)V", "GetSetAnchorTextColor_IHandler")]
		public virtual void SetAnchorTextColor (int p0)
		{
			// The method ID is looked up once and reused. For an instance whose runtime type is
			// exactly SearchAdRequest, the call is virtual. For a subclass, the call is
			// non-virtual against this class, so a subclass override that calls base reaches this
			// Java implementation instead of dispatching back to itself.
			if (id_setAnchorTextColor_I == IntPtr.Zero)
				id_setAnchorTextColor_I = JNIEnv.GetMethodID (class_ref, "setAnchorTextColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAnchorTextColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAnchorTextColor_I, new JValue (p0));
		}

		/// <summary>
		/// Same once-only delegate cache as the other callbacks, here for background color calls
		/// from Java.
		/// </summary>
		static Delegate	cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// Maps the Java receiver to its wrapper without taking its reference and forwards the int
		/// unchanged to the virtual setter.
		/// </summary>
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBackgroundColor_I;
		[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
		public virtual void SetBackgroundColor (int p0)
		{
			// Resolves and caches the "(I)V" method ID on first call; the int goes across as a
			// JValue with no conversion.
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBackgroundColor_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the two-int gradient callback; its Action type carries one more int
		/// than the single-color handlers.
		/// </summary>
		static Delegate	cb_setBackgroundGradient_II;
#pragma warning disable 0169
		static Delegate GetSetBackgroundGradient_IIHandler ()
		{
			if (cb_setBackgroundGradient_II == null)
				cb_setBackgroundGradient_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetBackgroundGradient_II);
			return cb_setBackgroundGradient_II;
		}

		/// <summary>
		/// Both gradient ints arrive from Java in order and are passed in that same order to the
		/// managed override.
		/// </summary>
		static void n_SetBackgroundGradient_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundGradient (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setBackgroundGradient_II;
		[Register ("setBackgroundGradient", "(II)V", "GetSetBackgroundGradient_IIHandler")]
		public virtual void SetBackgroundGradient (int p0, int p1)
		{
			// Same virtual or non-virtual choice as the other setters; p0 and p1 are packed into
			// two JValues in argument order, to match the "(II)V" signature.
			if (id_setBackgroundGradient_II == IntPtr.Zero)
				id_setBackgroundGradient_II = JNIEnv.GetMethodID (class_ref, "setBackgroundGradient", "(II)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundGradient_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBackgroundGradient_II, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for border color calls from Java.
		/// </summary>
		static Delegate	cb_setBorderColor_I;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Wraps the borrowed Java receiver and forwards the color value to the virtual setter.
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBorderColor_I;
		[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
		public virtual void SetBorderColor (int p0)
		{
			// The ID is cached on first use; every later call skips the lookup.
			if (id_setBorderColor_I == IntPtr.Zero)
				id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderColor_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for border thickness calls from Java.
		/// </summary>
		static Delegate	cb_setBorderThickness_I;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_IHandler ()
		{
			if (cb_setBorderThickness_I == null)
				cb_setBorderThickness_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderThickness_I);
			return cb_setBorderThickness_I;
		}

		static void n_SetBorderThickness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the thickness int from Java to the managed virtual method unchanged.
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderThickness (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBorderThickness_I;
		[Register ("setBorderThickness", "(I)V", "GetSetBorderThickness_IHandler")]
		public virtual void SetBorderThickness (int p0)
		{
			// Calls the Java setter with the int as given, with no range check on the managed
			// side.
			if (id_setBorderThickness_I == IntPtr.Zero)
				id_setBorderThickness_I = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBorderThickness_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderThickness_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the border type callback, whose argument arrives as an object handle
		/// instead of an int.
		/// </summary>
		static Delegate	cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
#pragma warning disable 0169
		static Delegate GetSetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_Handler ()
		{
			if (cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ == null)
				cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_);
			return cb_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
		}

		/// <summary>
		/// Two handles come in: the receiver and the enum argument; both are wrapped with
		/// DoNotTransfer because Java still owns those references.
		/// </summary>
		static void n_SetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the raw enum handle into a BorderType wrapper, so the override receives a
			// managed object instead of an IntPtr.
			global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderType (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_;
		[Register ("setBorderType", "(Lcom/google/ads/searchads/SearchAdRequest$BorderType;)V", "GetSetBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_Handler")]
		public virtual void SetBorderType (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType p0)
		{
			// The signature string names the nested Java enum with a '$' separator, which must
			// match the Java class for the lookup to find the method.
			if (id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ == IntPtr.Zero)
				id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_ = JNIEnv.GetMethodID (class_ref, "setBorderType", "(Lcom/google/ads/searchads/SearchAdRequest$BorderType;)V");
			// The JValue is built from the BorderType wrapper itself, so it carries that object's
			// Java handle; no temporary reference is created, so none is deleted afterward.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBorderType_Lcom_google_ads_searchads_SearchAdRequest_BorderType_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for custom channel calls from Java.
		/// </summary>
		static Delegate	cb_setCustomChannels_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomChannels_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomChannels_Ljava_lang_String_ == null)
				cb_setCustomChannels_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomChannels_Ljava_lang_String_);
			return cb_setCustomChannels_Ljava_lang_String_;
		}

		static void n_SetCustomChannels_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomChannels (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomChannels_Ljava_lang_String_;
		[Register ("setCustomChannels", "(Ljava/lang/String;)V", "GetSetCustomChannels_Ljava_lang_String_Handler")]
		public virtual void SetCustomChannels (string p0)
		{
			// String setters differ from the int setters: the argument has to be turned into a
			// Java string before the call.
			if (id_setCustomChannels_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomChannels_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomChannels", "(Ljava/lang/String;)V");
			// Creates a Java string local reference from p0. It has to exist before the call and
			// be released after it, in that order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCustomChannels_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCustomChannels_Ljava_lang_String_, new JValue (native_p0));
			// Frees the local reference made by NewString; without this, repeated calls from a
			// long-running native frame would pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for description text color calls from Java.
		/// </summary>
		static Delegate	cb_setDescriptionTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetDescriptionTextColor_IHandler ()
		{
			if (cb_setDescriptionTextColor_I == null)
				cb_setDescriptionTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDescriptionTextColor_I);
			return cb_setDescriptionTextColor_I;
		}

		static void n_SetDescriptionTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Wraps the receiver and forwards the color to the virtual method.
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDescriptionTextColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDescriptionTextColor_I;
		[Register ("setDescriptionTextColor", "(I)V", "GetSetDescriptionTextColor_IHandler")]
		public virtual void SetDescriptionTextColor (int p0)
		{
			// Cached "(I)V" lookup followed by the same dispatch rule as the other int setters.
			if (id_setDescriptionTextColor_I == IntPtr.Zero)
				id_setDescriptionTextColor_I = JNIEnv.GetMethodID (class_ref, "setDescriptionTextColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDescriptionTextColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDescriptionTextColor_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for font face calls from Java.
		/// </summary>
		static Delegate	cb_setFontFace_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontFace_Ljava_lang_String_Handler ()
		{
			if (cb_setFontFace_Ljava_lang_String_ == null)
				cb_setFontFace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontFace_Ljava_lang_String_);
			return cb_setFontFace_Ljava_lang_String_;
		}

		static void n_SetFontFace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The font name arrives as a Java string handle and is copied to a managed string
			// before the override is called.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFontFace (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setFontFace_Ljava_lang_String_;
		[Register ("setFontFace", "(Ljava/lang/String;)V", "GetSetFontFace_Ljava_lang_String_Handler")]
		public virtual void SetFontFace (string p0)
		{
			if (id_setFontFace_Ljava_lang_String_ == IntPtr.Zero)
				id_setFontFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFace", "(Ljava/lang/String;)V");
			// Same string round trip as SetCustomChannels: create a local Java string, call, then
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFontFace_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFontFace_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for header text color calls from Java.
		/// </summary>
		static Delegate	cb_setHeaderTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextColor_IHandler ()
		{
			if (cb_setHeaderTextColor_I == null)
				cb_setHeaderTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderTextColor_I);
			return cb_setHeaderTextColor_I;
		}

		static void n_SetHeaderTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Maps the Java receiver to its wrapper and forwards the header color.
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderTextColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setHeaderTextColor_I;
		[Register ("setHeaderTextColor", "(I)V", "GetSetHeaderTextColor_IHandler")]
		public virtual void SetHeaderTextColor (int p0)
		{
			// First call resolves the method ID; for example, a subclass instance takes the
			// CallNonvirtualVoidMethod branch with ThresholdClass as the class.
			if (id_setHeaderTextColor_I == IntPtr.Zero)
				id_setHeaderTextColor_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextColor", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHeaderTextColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHeaderTextColor_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for header text size calls from Java.
		/// </summary>
		static Delegate	cb_setHeaderTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderTextSize_IHandler ()
		{
			if (cb_setHeaderTextSize_I == null)
				cb_setHeaderTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderTextSize_I);
			return cb_setHeaderTextSize_I;
		}

		static void n_SetHeaderTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the size int unchanged to the managed virtual setter.
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaderTextSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setHeaderTextSize_I;
		[Register ("setHeaderTextSize", "(I)V", "GetSetHeaderTextSize_IHandler")]
		public virtual void SetHeaderTextSize (int p0)
		{
			// Same cached lookup and dispatch as the other single-int setters.
			if (id_setHeaderTextSize_I == IntPtr.Zero)
				id_setHeaderTextSize_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextSize", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHeaderTextSize_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHeaderTextSize_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for query calls from Java.
		/// </summary>
		static Delegate	cb_setQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_setQuery_Ljava_lang_String_ == null)
				cb_setQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Ljava_lang_String_);
			return cb_setQuery_Ljava_lang_String_;
		}

		static void n_SetQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Searchads.SearchAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming query handle to a managed string without releasing Java's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetQuery (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setQuery_Ljava_lang_String_;
		[Register ("setQuery", "(Ljava/lang/String;)V", "GetSetQuery_Ljava_lang_String_Handler")]
		public virtual void SetQuery (string p0)
		{
			// The query string is marshalled like the other string setters; the temporary Java
			// string exists only for the length of the call.
			if (id_setQuery_Ljava_lang_String_ == IntPtr.Zero)
				id_setQuery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setQuery_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setQuery_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		/// <summary>
		/// Wraps a Java enum; its four constants are read through JNI static fields, and its
		/// constructor is internal, so outside code gets instances only from these properties,
		/// ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/ads/searchads/SearchAdRequest$BorderType", DoNotGenerateAcw=true)]
		public sealed class BorderType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID cache for the DASHED constant, shared by the getter and setter below.
			/// </summary>
			static IntPtr DASHED_jfieldId;

			[global::Android.Runtime.Register ("DASHED")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Dashed {
				get {
					if (DASHED_jfieldId == IntPtr.Zero)
						DASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DASHED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// GetStaticObjectField returns a new local reference, so TransferLocalRef
					// hands it to the returned wrapper to own and release.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DASHED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new value into the Java static field: a local handle is made for the
				// value, stored, then deleted, since the field keeps its own reference.
				set {
					if (DASHED_jfieldId == IntPtr.Zero)
						DASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DASHED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DASHED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for the DOTTED constant.
			/// </summary>
			static IntPtr DOTTED_jfieldId;

			[global::Android.Runtime.Register ("DOTTED")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Dotted {
				get {
					if (DOTTED_jfieldId == IntPtr.Zero)
						DOTTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOTTED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Reads DOTTED from the Java class, and the wrapper takes over the local
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOTTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DOTTED_jfieldId == IntPtr.Zero)
						DOTTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOTTED", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// ToLocalJniHandle gives a fresh local reference, which is deleted right after
					// SetStaticField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DOTTED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for the NONE constant.
			/// </summary>
			static IntPtr NONE_jfieldId;

			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Fetches NONE from the Java class; ownership of the local reference passes to
					// the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Same local-handle create, store and delete order as the other constant
					// setters.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NONE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for the SOLID constant.
			/// </summary>
			static IntPtr SOLID_jfieldId;

			[global::Android.Runtime.Register ("SOLID")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType Solid {
				get {
					if (SOLID_jfieldId == IntPtr.Zero)
						SOLID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOLID", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Fetches SOLID; each read asks Java again, so the wrapper comes from
					// GetObject on every call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOLID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SOLID_jfieldId == IntPtr.Zero)
						SOLID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOLID", "Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
					// Stores the given value into the SOLID static field through a short-lived
					// local reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SOLID_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Hides the Java.Lang.Enum base cache, so the enum's class reference is kept apart
			/// from its parent's.
			/// </summary>
			internal	new	static	IntPtr			java_class_handle;

			/// <summary>
			/// Resolves the nested enum class; the field and method ID lookups in BorderType use
			/// this class and not the outer request class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/searchads/SearchAdRequest$BorderType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the runtime treat the Java enum class and the BorderType wrapper as this type's
			/// binding boundary.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BorderType); }
			}

			/// <summary>
			/// Used only to wrap existing Java enum objects, as GetObject does for the constants
			/// and method results.
			/// </summary>
			internal BorderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/searchads/SearchAdRequest$BorderType;", "")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType ValueOf (string p0)
			{
				// ValueOf asks Java to map a name to a constant. The static method ID is cached
				// once, and the name is sent as a temporary Java string.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The returned local reference is handed to the wrapper; if the name matches no
				// constant, the outcome is decided by the Java valueOf method.
				global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The argument string is deleted only after the result has been wrapped, so the
				// call has finished with it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/google/ads/searchads/SearchAdRequest$BorderType;", "")]
			public static global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType[] Values ()
			{
				// Caches the ID of the static values() method that returns the full constant
				// array.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/searchads/SearchAdRequest$BorderType;");
				// The Java array's local reference is converted into a managed BorderType array,
				// and TransferLocalRef lets GetArray release the Java reference.
				return (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Searchads.SearchAdRequest.BorderType));
			}

		}
	}
}
