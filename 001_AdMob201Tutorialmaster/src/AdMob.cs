/*
 * Wraps the Java AdRequest class and its nested ErrorCode and Gender enums so managed code can
 * build ad requests through JNI. Each member looks up a class reference and a method or field ID
 * the first time it is used and caches it in a static field. It then calls into Java and turns the
 * returned handle into a managed wrapper, deleting any temporary local references it made for
 * arguments. Instance calls take one of two paths: a virtual JNI call when the object is exactly
 * AdRequest, or a nonvirtual call against the Java base class when it is a managed subclass.
 * Static n_ callbacks are reached through handler getters named in the Register attributes. They
 * let Java calls on a subclass's Java object come back into the managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	public class AdRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='LOGTAG']"
		[Register ("LOGTAG")]
		public const string Logtag = (string) "Ads";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "6.4.1";

		/// <summary>
		/// Caches the JNI field ID of the static TEST_EMULATOR field. IntPtr.Zero means it has not
		/// been looked up yet, so both the getter and the setter resolve it on first use and then
		/// share the cached result.
		/// </summary>
		static IntPtr TEST_EMULATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
		[Register ("TEST_EMULATOR")]
		public static string TestEmulator {
			// Reads the static Java string field: resolve the field ID if needed, fetch the object
			// reference, then convert it to a managed string. TransferLocalRef hands the local
			// reference to GetString, which releases it once the characters are copied, so no
			// local reference is left over after each read.
			get {
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the static Java field. The managed string becomes a new Java string local
			// reference, is stored in the field, and the local reference is then deleted. The
			// field now refers to the string itself, so deleting the local reference does not lose
			// the value.
			set {
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, TEST_EMULATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in the first time class_ref is read.
		/// It is internal, so other code in the assembly uses the same cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves com/google/ads/AdRequest once and returns the cached handle stored in
		/// java_class_handle on every later read. Every method-ID and field-ID lookup in this class
		/// depends on this reference, and so does every nonvirtual call made through
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation runs on the nonvirtual path. Each instance
		/// member passes it to the CallNonvirtual helpers when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that counts as the binding itself. Members compare GetType() with it:
		/// if they are equal, the object is a plain AdRequest and a virtual JNI call is used. Any
		/// other type is a subclass and takes the nonvirtual path through ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating one. transfer tells the base
		/// class whether the wrapper takes ownership of that reference, and so must release it, or
		/// leaves it to the caller. This is how a managed peer comes into being for an AdRequest
		/// returned from a Java call.
		/// </summary>
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, signature ()V. It is looked up the first
		/// time a plain AdRequest is constructed directly and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/constructor[@name='AdRequest']"
		[Register (".ctor", "()V", "")]
		public AdRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already bound to this wrapper. This happens, for instance, when the Java side
			// created the object and is activating its managed peer. In that case nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java type registered for that
			// subclass through its ()V constructor with an empty argument array. Java calls on the
			// new object can then reach the subclass's overrides. TransferLocalRef lets SetHandle
			// take over the returned local reference.
			if (GetType () != typeof (AdRequest)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only a plain AdRequest reaches this point. The cached constructor ID is used with
			// NewObject on the AdRequest class itself, and the resulting local reference is handed
			// to SetHandle, which takes ownership of it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the Java-to-managed getBirthday callback. GetGetBirthdayHandler creates it
		/// once and keeps it in this static field, so the same instance is handed out on every
		/// request and stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_getBirthday;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on Birthday, so it is found by that name
		/// rather than called from this code. It wraps n_GetBirthday with
		/// JNINativeWrapper.CreateDelegate. The Func&lt;IntPtr, IntPtr, IntPtr&gt; shape stands for
		/// the JNI environment pointer, the Java this reference and the returned object handle.
		/// </summary>
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// Runs when Java calls getBirthday on an object whose managed peer may override Birthday.
		/// The incoming this reference belongs to the Java caller, hence DoNotTransfer. The managed
		/// property is read virtually, so an override wins, and the Date goes back to Java as a new
		/// local reference from ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Birthday);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getBirthday. Zero until the property is first read on any instance.
		/// </summary>
		static IntPtr id_getBirthday;
		public virtual unsafe global::Java.Util.Date Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				// A method ID depends only on the class and the signature, so one lookup serves
				// every instance. ()Ljava/util/Date; reads as: no parameters, returns
				// java.util.Date.
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				// Chooses the dispatch. An exact AdRequest uses a normal virtual call. A managed
				// subclass instead calls the Java AdRequest implementation nonvirtually through
				// ThresholdClass. A virtual call would go through the subclass's Java type, back
				// into n_GetBirthday and the managed override, and an override that calls base
				// would then loop forever. On both paths TransferLocalRef lets GetObject take over
				// the returned local reference while it builds the Date wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getBirthday), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getKeywords callback, created on first request by
		/// GetGetKeywordsHandler.
		/// </summary>
		static Delegate cb_getKeywords;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on Keywords. The delegate shape takes the
		/// environment pointer and this, and returns the Set handle.
		/// </summary>
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// Java-side getKeywords for subclass peers. It reads the managed Keywords, which an
		/// override may supply, and turns the ICollection&lt;string&gt; into a Java Set local
		/// reference with JavaSet&lt;string&gt;.ToLocalJniHandle before returning it to Java.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
		}
#pragma warning restore 0169

		static IntPtr id_getKeywords;
		/// <summary>
		/// Exposes the Java keyword Set as ICollection&lt;string&gt;. The signature
		/// ()Ljava/util/Set; has no parameters and returns a Set.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Keywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getKeywords' and count(parameter)=0]"
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				// Resolve and cache the getKeywords method ID on first read.
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				// Same virtual or nonvirtual choice as Birthday. JavaSet<string>.FromJniHandle
				// takes over the returned local reference and presents the Set to managed code.
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getLocation callback.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Callback for Java getLocation on a subclass peer. It returns the managed Location,
		/// possibly from an override, as a new local reference.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		static IntPtr id_getLocation;
		/// <summary>
		/// Reads the Java Location through getLocation. The signature ()Landroid/location/Location;
		/// has no parameters and returns an android.location.Location.
		/// </summary>
		public virtual unsafe global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				// Resolve and cache the getLocation method ID on first use.
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// Pick virtual or nonvirtual dispatch by the runtime type, then wrap the returned
				// reference as an Android.Locations.Location, taking over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the boolean getPlusOneOptOut callback.
		/// </summary>
		static Delegate cb_getPlusOneOptOut;
#pragma warning disable 0169
		/// <summary>
		/// The Func&lt;IntPtr, IntPtr, bool&gt; shape returns a bool, matching the boolean JNI
		/// return type.
		/// </summary>
		static Delegate GetGetPlusOneOptOutHandler ()
		{
			if (cb_getPlusOneOptOut == null)
				cb_getPlusOneOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlusOneOptOut);
			return cb_getPlusOneOptOut;
		}

		/// <summary>
		/// Boolean callback. The managed PlusOneOptOut value goes back to Java as is, so unlike the
		/// object-returning callbacks there is no handle conversion and no reference to own or
		/// release.
		/// </summary>
		static bool n_GetPlusOneOptOut (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlusOneOptOut;
		}
#pragma warning restore 0169

		static IntPtr id_getPlusOneOptOut;
		/// <summary>
		/// Marked obsolete, so code that uses it gets a compiler warning. The getter still calls
		/// Java getPlusOneOptOut, signature ()Z: no parameters and a boolean result.
		/// </summary>
		[Obsolete ("deprecated")]
		public virtual unsafe bool PlusOneOptOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getPlusOneOptOut' and count(parameter)=0]"
			[Register ("getPlusOneOptOut", "()Z", "GetGetPlusOneOptOutHandler")]
			get {
				if (id_getPlusOneOptOut == IntPtr.Zero)
					id_getPlusOneOptOut = JNIEnv.GetMethodID (class_ref, "getPlusOneOptOut", "()Z");
				// Booleans come back by value through CallBooleanMethod or
				// CallNonvirtualBooleanMethod, so there is no local reference to transfer or
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPlusOneOptOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_getPlusOneOptOut);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument addExtra callback.
		/// </summary>
		static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, IntPtr, IntPtr&gt; stands for the environment, this, the
		/// String argument, the Object argument and the returned AdRequest handle, in that order.
		/// </summary>
		static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts both Java arguments without taking ownership, since the Java caller still owns
		/// them. The String is copied into a managed string and the Object is wrapped. The managed
		/// AddExtra, possibly an override, then runs, and its AdRequest result returns to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtra (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addExtra, named after its parameter list so it stays distinct from
		/// other methods with similar names.
		/// </summary>
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddExtra (string p0, global::Java.Lang.Object p1)
		{
			// (Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest; reads as a String
			// and an Object parameter returning an AdRequest, so the result can be used for
			// further calls.
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
			// The first argument must be a Java string, so a local reference is created here. It
			// must live until the JNI call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// Each JValue carries one argument in parameter order: first the temporary string,
			// then p1, which is already a Java object wrapper and is passed by its handle.
			// GetObject takes over the returned AdRequest reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// The temporary string is released only after the call, because Java reads it during
			// the call. Without this, each call would leave one local reference behind, and a JNI
			// frame holds only a limited number of them.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the single-String addKeyword callback.
		/// </summary>
		static Delegate cb_addKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyword_Ljava_lang_String_ == null)
				cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyword_Ljava_lang_String_);
			return cb_addKeyword_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java addKeyword on a subclass peer. It copies the incoming String without
		/// owning it, forwards it to the managed AddKeyword and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyword (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached addKeyword method ID.
		/// </summary>
		static IntPtr id_addKeyword_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddKeyword (string p0)
		{
			// (Ljava/lang/String;)Lcom/google/ads/AdRequest; means one String parameter and an
			// AdRequest result.
			if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// Same temporary-string lifetime as in AddExtra: created here and deleted after the
			// JNI call has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// Virtual call for a plain AdRequest, nonvirtual through ThresholdClass for a
			// subclass, so a managed override is not re-entered from its own base call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the addKeywords callback, whose argument is a whole Set.
		/// </summary>
		static Delegate cb_addKeywords_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetAddKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_addKeywords_Ljava_util_Set_ == null)
				cb_addKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeywords_Ljava_util_Set_);
			return cb_addKeywords_Ljava_util_Set_;
		}

		/// <summary>
		/// Bridges Java addKeywords into the managed AddKeywords for subclass peers.
		/// </summary>
		static IntPtr n_AddKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Set is wrapped as ICollection<string> by JavaSet<string>.FromJniHandle
			// with DoNotTransfer, because the reference still belongs to the Java caller.
			System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeywords (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addKeywords_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String>']]"
		[Register ("addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetAddKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			// (Ljava/util/Set;)Lcom/google/ads/AdRequest; takes one java.util.Set and returns an
			// AdRequest.
			if (id_addKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_addKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// The managed collection is passed after ToInteroperableCollection<string>(), which
			// gives an object with a Java handle that a JValue can carry as the Set argument.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addKeywords_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addKeywords_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the addMediationExtra callback. It has the same two-argument shape
		/// as addExtra.
		/// </summary>
		static Delegate cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Copies the String key and wraps the Object value without taking ownership, then forwards
		/// both to the managed AddMediationExtra and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddMediationExtra (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addMediationExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;", "GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddMediationExtra (string p0, global::Java.Lang.Object p1)
		{
			// Its signature is the same as addExtra's, String and Object in and AdRequest out, but
			// it names a different Java method, so it keeps its own cached ID.
			if (id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/google/ads/AdRequest;");
			// Temporary Java string for the key, deleted once the call below has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// Dispatch follows the same threshold rule as every other instance member in this
			// class.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the addTestDevice callback.
		/// </summary>
		static Delegate cb_addTestDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTestDevice_Ljava_lang_String_Handler ()
		{
			if (cb_addTestDevice_Ljava_lang_String_ == null)
				cb_addTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTestDevice_Ljava_lang_String_);
			return cb_addTestDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java addTestDevice on a subclass peer. It copies the String and forwards it
		/// to the managed AddTestDevice.
		/// </summary>
		static IntPtr n_AddTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddTestDevice (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addTestDevice_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetAddTestDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest AddTestDevice (string p0)
		{
			// (Ljava/lang/String;)Lcom/google/ads/AdRequest; means one String in and an AdRequest
			// out.
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// The device string is passed as a temporary Java string and released right after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the no-argument clearBirthday callback.
		/// </summary>
		static Delegate cb_clearBirthday;
#pragma warning disable 0169
		static Delegate GetClearBirthdayHandler ()
		{
			if (cb_clearBirthday == null)
				cb_clearBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearBirthday);
			return cb_clearBirthday;
		}

		/// <summary>
		/// No-argument callback. It returns the managed ClearBirthday result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ClearBirthday (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearBirthday ());
		}
#pragma warning restore 0169

		static IntPtr id_clearBirthday;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='clearBirthday' and count(parameter)=0]"
		[Register ("clearBirthday", "()Lcom/google/ads/AdRequest;", "GetClearBirthdayHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest ClearBirthday ()
		{
			// ()Lcom/google/ads/AdRequest; takes nothing and returns an AdRequest, so there are no
			// argument references to create or release.
			if (id_clearBirthday == IntPtr.Zero)
				id_clearBirthday = JNIEnv.GetMethodID (class_ref, "clearBirthday", "()Lcom/google/ads/AdRequest;");
			// The result is wrapped straight from the returned reference. GetObject owns it
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getGender callback.
		/// </summary>
		static Delegate cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Returns the Java handle of the managed Gender wrapper, possibly from an override, as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGender ());
		}
#pragma warning restore 0169

		static IntPtr id_getGender;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getGender' and count(parameter)=0]"
		[Register ("getGender", "()Lcom/google/ads/AdRequest$Gender;", "GetGetGenderHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest.Gender GetGender ()
		{
			// The return type AdRequest$Gender uses the JVM's $ separator for a nested class, the
			// same name the Gender wrapper registers.
			if (id_getGender == IntPtr.Zero)
				id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/google/ads/AdRequest$Gender;");
			// GetObject takes over the returned enum reference and produces a Gender wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getGender), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getNetworkExtras callback, which takes a Class argument.
		/// </summary>
		static Delegate cb_getNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_getNetworkExtras_Ljava_lang_Class_ == null)
				cb_getNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNetworkExtras_Ljava_lang_Class_);
			return cb_getNetworkExtras_Ljava_lang_Class_;
		}

		/// <summary>
		/// p0 arrives as a java.lang.Class reference and is wrapped without taking ownership before
		/// the managed GetNetworkExtras runs. The Object result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNetworkExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetNetworkExtras_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
		{
			// (Ljava/lang/Class;)Ljava/lang/Object; takes a Class and returns a plain Object, so
			// callers must convert the returned Java.Lang.Object themselves.
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;");
			global::Java.Lang.Object __ret;
			// The Class wrapper is passed by its handle, so no temporary reference is created and
			// there is nothing to delete afterwards.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getRequestMap callback.
		/// </summary>
		static Delegate cb_getRequestMap_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetRequestMap_Landroid_content_Context_Handler ()
		{
			if (cb_getRequestMap_Landroid_content_Context_ == null)
				cb_getRequestMap_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestMap_Landroid_content_Context_);
			return cb_getRequestMap_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming Context without taking ownership and calls the managed GetRequestMap.
		/// </summary>
		static IntPtr n_GetRequestMap_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IDictionary result into a Java Map local reference with
			// JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle for the Java caller.
			IntPtr __ret = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetRequestMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRequestMap_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='getRequestMap' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetRequestMap_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetRequestMap (global::Android.Content.Context p0)
		{
			// (Landroid/content/Context;)Ljava/util/Map; takes a Context and returns a Map.
			if (id_getRequestMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getRequestMap_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;");
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret;
			// JavaDictionary.FromJniHandle takes over the returned local reference and presents
			// the Map as IDictionary<string, Java.Lang.Object>.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRequestMap_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the boolean isTestDevice callback.
		/// </summary>
		static Delegate cb_isTestDevice_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsTestDevice_Landroid_content_Context_Handler ()
		{
			if (cb_isTestDevice_Landroid_content_Context_ == null)
				cb_isTestDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Landroid_content_Context_);
			return cb_isTestDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Boolean-returning callback. The Context argument is wrapped without ownership and the
		/// result goes back to Java by value.
		/// </summary>
		static bool n_IsTestDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTestDevice (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isTestDevice_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='isTestDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "GetIsTestDevice_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsTestDevice (global::Android.Content.Context p0)
		{
			// (Landroid/content/Context;)Z means a Context parameter and a boolean result.
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			bool __ret;
			// Booleans need no wrapper, so the result is kept in __ret directly from the boolean
			// call helpers.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the removeNetworkExtras callback.
		/// </summary>
		static Delegate cb_removeNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetRemoveNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_removeNetworkExtras_Ljava_lang_Class_ == null)
				cb_removeNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveNetworkExtras_Ljava_lang_Class_);
			return cb_removeNetworkExtras_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Class argument without owning it, then forwards it to the managed
		/// RemoveNetworkExtras.
		/// </summary>
		static IntPtr n_RemoveNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveNetworkExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_removeNetworkExtras_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='removeNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;", "GetRemoveNetworkExtras_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest RemoveNetworkExtras (global::Java.Lang.Class p0)
		{
			// (Ljava/lang/Class;)Lcom/google/ads/AdRequest; takes a Class and returns an
			// AdRequest, the counterpart of GetNetworkExtras keyed by the same kind of argument.
			if (id_removeNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_removeNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "removeNetworkExtras", "(Ljava/lang/Class;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// No temporary reference is made here: the Class wrapper is passed by handle.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_removeNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the String overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBirthday_Ljava_lang_String_Handler ()
		{
			if (cb_setBirthday_Ljava_lang_String_ == null)
				cb_setBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_lang_String_);
			return cb_setBirthday_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the String overload. It copies the date text without owning it and calls
		/// the managed SetBirthday(string).
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the first of three setBirthday overloads. JNI tells them apart only by
		/// signature, so each overload keeps its own method-ID field, callback and handler.
		/// </summary>
		static IntPtr id_setBirthday_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (string p0)
		{
			// (Ljava/lang/String;)Lcom/google/ads/AdRequest; is the String variant.
			if (id_setBirthday_Ljava_lang_String_ == IntPtr.Zero)
				id_setBirthday_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// Only this overload needs a temporary Java string. It is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Google.Ads.AdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Calendar overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetBirthday_Ljava_util_Calendar_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Calendar_ == null)
				cb_setBirthday_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Calendar_);
			return cb_setBirthday_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Calendar without taking ownership and calls the managed
		/// Calendar overload.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setBirthday_Ljava_util_Calendar_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Calendar p0)
		{
			// (Ljava/util/Calendar;)Lcom/google/ads/AdRequest; picks the Calendar overload on the
			// Java side.
			if (id_setBirthday_Ljava_util_Calendar_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Calendar;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Calendar wrapper is passed by handle, so unlike the String overload nothing is
			// created or deleted around the call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_util_Calendar_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the Date overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetBirthday_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Date_ == null)
				cb_setBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Date_);
			return cb_setBirthday_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Date without owning it and calls the managed Date overload.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setBirthday_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;", "GetSetBirthday_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetBirthday (global::Java.Util.Date p0)
		{
			// (Ljava/util/Date;)Lcom/google/ads/AdRequest; picks the Date overload on the Java
			// side.
			if (id_setBirthday_Ljava_util_Date_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Date;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// Same threshold dispatch. The Date argument travels by its existing handle.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setExtras callback, whose argument is a Map.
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
		/// Bridges Java setExtras into the managed SetExtras for subclass peers.
		/// </summary>
		static IntPtr n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is presented as IDictionary<string, Java.Lang.Object> with
			// DoNotTransfer, because the Java caller keeps ownership.
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setExtras_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object>']]"
		[Register ("setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// (Ljava/util/Map;)Lcom/google/ads/AdRequest; takes a java.util.Map and returns an
			// AdRequest.
			if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// The dictionary is passed after ToInteroperableCollection<string,
			// Java.Lang.Object>(), which gives an object with a Java handle that a JValue can
			// carry as the Map argument.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setExtras_Ljava_util_Map_, new JValue (p0. ToInteroperableCollection<string, global::Java.Lang.Object>())), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setExtras_Ljava_util_Map_, new JValue (p0. ToInteroperableCollection<string, global::Java.Lang.Object>())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setGender callback.
		/// </summary>
		static Delegate cb_setGender_Lcom_google_ads_AdRequest_Gender_;
#pragma warning disable 0169
		static Delegate GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler ()
		{
			if (cb_setGender_Lcom_google_ads_AdRequest_Gender_ == null)
				cb_setGender_Lcom_google_ads_AdRequest_Gender_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGender_Lcom_google_ads_AdRequest_Gender_);
			return cb_setGender_Lcom_google_ads_AdRequest_Gender_;
		}

		static IntPtr n_SetGender_Lcom_google_ads_AdRequest_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming enum reference as the nested Gender type without owning it, then
			// calls the managed SetGender.
			global::Com.Google.Ads.AdRequest.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setGender_Lcom_google_ads_AdRequest_Gender_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest.Gender']]"
		[Register ("setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;", "GetSetGender_Lcom_google_ads_AdRequest_Gender_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetGender (global::Com.Google.Ads.AdRequest.Gender p0)
		{
			// (Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest; takes the nested enum
			// and returns an AdRequest.
			if (id_setGender_Lcom_google_ads_AdRequest_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_google_ads_AdRequest_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/google/ads/AdRequest$Gender;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Gender wrapper is passed by its handle, for example Gender.Female, which is
			// itself read from a Java static field.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setGender_Lcom_google_ads_AdRequest_Gender_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setKeywords callback.
		/// </summary>
		static Delegate cb_setKeywords_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_setKeywords_Ljava_util_Set_ == null)
				cb_setKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeywords_Ljava_util_Set_);
			return cb_setKeywords_Ljava_util_Set_;
		}

		static IntPtr n_SetKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Set as ICollection<string> without ownership before forwarding
			// it.
			System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetKeywords (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setKeywords_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String>']]"
		[Register ("setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			// (Ljava/util/Set;)Lcom/google/ads/AdRequest; has the same signature as addKeywords
			// but names a different Java method, so it has its own cached ID.
			if (id_setKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_setKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setKeywords", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// The managed collection is converted with ToInteroperableCollection<string>() so it
			// can be passed as a Java object argument.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setKeywords_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setKeywords_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setLocation callback.
		/// </summary>
		static Delegate cb_setLocation_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming android.location.Location without owning it and calls the managed
			// SetLocation.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLocation (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setLocation_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetLocation (global::Android.Locations.Location p0)
		{
			// (Landroid/location/Location;)Lcom/google/ads/AdRequest; takes a Location and returns
			// an AdRequest.
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The Location wrapper is passed by handle, so there is no temporary reference to
			// release.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setMediationExtras callback.
		/// </summary>
		static Delegate cb_setMediationExtras_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetMediationExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setMediationExtras_Ljava_util_Map_ == null)
				cb_setMediationExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediationExtras_Ljava_util_Map_);
			return cb_setMediationExtras_Ljava_util_Map_;
		}

		static IntPtr n_SetMediationExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is wrapped without ownership as IDictionary<string,
			// Java.Lang.Object>.
			System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMediationExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setMediationExtras_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setMediationExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object>']]"
		[Register ("setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;", "GetSetMediationExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetMediationExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// Same Map-in, AdRequest-out signature as setExtras, but a different Java method and
			// its own cached ID.
			if (id_setMediationExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setMediationExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMediationExtras", "(Ljava/util/Map;)Lcom/google/ads/AdRequest;");
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// The dictionary is passed after ToInteroperableCollection so it has a Java handle.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setMediationExtras_Ljava_util_Map_, new JValue (p0. ToInteroperableCollection<string, global::Java.Lang.Object>())), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setMediationExtras_Ljava_util_Map_, new JValue (p0. ToInteroperableCollection<string, global::Java.Lang.Object>())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setNetworkExtras callback.
		/// </summary>
		static Delegate cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
#pragma warning disable 0169
		static Delegate GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
		}

		static IntPtr n_SetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter's Java type is an interface, so GetObject<INetworkExtras> gives an
			// interface wrapper around the Java reference rather than a concrete class, still
			// without taking ownership.
			global::Com.Google.Ads.Mediation.INetworkExtras p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.INetworkExtras> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNetworkExtras (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setNetworkExtras' and count(parameter)=1 and parameter[1][@type='com.google.ads.mediation.NetworkExtras']]"
		[Register ("setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;", "GetSetNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetNetworkExtras (global::Com.Google.Ads.Mediation.INetworkExtras p0)
		{
			// (Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest; takes an object
			// implementing that interface.
			if (id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "setNetworkExtras", "(Lcom/google/ads/mediation/NetworkExtras;)Lcom/google/ads/AdRequest;");
			global::Com.Google.Ads.AdRequest __ret;
			// The interface wrapper is passed by handle through JValue.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setNetworkExtras_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the boolean-argument setPlusOneOptOut callback.
		/// </summary>
		static Delegate cb_setPlusOneOptOut_Z;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool, IntPtr&gt; puts the bool where the argument handle would
		/// be: the Java boolean arrives by value.
		/// </summary>
		static Delegate GetSetPlusOneOptOut_ZHandler ()
		{
			if (cb_setPlusOneOptOut_Z == null)
				cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPlusOneOptOut_Z);
			return cb_setPlusOneOptOut_Z;
		}

		/// <summary>
		/// The boolean comes in by value, so only this needs wrapping before the managed
		/// SetPlusOneOptOut is called.
		/// </summary>
		static IntPtr n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPlusOneOptOut (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setPlusOneOptOut_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setPlusOneOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;", "GetSetPlusOneOptOut_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetPlusOneOptOut (bool p0)
		{
			// (Z)Lcom/google/ads/AdRequest; means one boolean parameter and an AdRequest result.
			if (id_setPlusOneOptOut_Z == IntPtr.Zero)
				id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)Lcom/google/ads/AdRequest;");
			// The bool travels by value inside a JValue, so there is nothing to release after the
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setPlusOneOptOut_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the setTestDevices callback.
		/// </summary>
		static Delegate cb_setTestDevices_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetTestDevices_Ljava_util_Set_Handler ()
		{
			if (cb_setTestDevices_Ljava_util_Set_ == null)
				cb_setTestDevices_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTestDevices_Ljava_util_Set_);
			return cb_setTestDevices_Ljava_util_Set_;
		}

		static IntPtr n_SetTestDevices_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Set of device strings without ownership before forwarding it.
			System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTestDevices (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setTestDevices_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String>']]"
		[Register ("setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;", "GetSetTestDevices_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetTestDevices (global::System.Collections.Generic.ICollection<string> p0)
		{
			// (Ljava/util/Set;)Lcom/google/ads/AdRequest; takes a Set of strings and returns an
			// AdRequest.
			if (id_setTestDevices_Ljava_util_Set_ == IntPtr.Zero)
				id_setTestDevices_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTestDevices", "(Ljava/util/Set;)Lcom/google/ads/AdRequest;");
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			global::Com.Google.Ads.AdRequest __ret;
			// The managed collection is passed through ToInteroperableCollection<string>(), as in
			// SetKeywords.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setTestDevices_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setTestDevices_Ljava_util_Set_, new JValue (p0. ToInteroperableCollection<string>())), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setTesting callback.
		/// </summary>
		static Delegate cb_setTesting_Z;
#pragma warning disable 0169
		static Delegate GetSetTesting_ZHandler ()
		{
			if (cb_setTesting_Z == null)
				cb_setTesting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTesting_Z);
			return cb_setTesting_Z;
		}

		/// <summary>
		/// Boolean-argument callback. It calls the managed SetTesting and returns its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetTesting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AdRequest __this = global::Java.Lang.Object.GetObject<AdRequest> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTesting (p0));
		}
#pragma warning restore 0169

		static IntPtr id_setTesting_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='setTesting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTesting", "(Z)Lcom/google/ads/AdRequest;", "GetSetTesting_ZHandler")]
		public virtual unsafe global::Com.Google.Ads.AdRequest SetTesting (bool p0)
		{
			// (Z)Lcom/google/ads/AdRequest; means one boolean in and an AdRequest out.
			if (id_setTesting_Z == IntPtr.Zero)
				id_setTesting_Z = JNIEnv.GetMethodID (class_ref, "setTesting", "(Z)Lcom/google/ads/AdRequest;");
			// The bool is passed by value. The returned reference goes to GetObject, which takes
			// it over.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_setTesting_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InternalError {
				// Reads the INTERNAL_ERROR enum constant from its static Java field and wraps it.
				// GetObject takes over the local reference. The field ID is cached in
				// INTERNAL_ERROR_jfieldId, declared further down, after the first access.
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the static field: ToLocalJniHandle makes a new local reference for the
				// wrapper, which is stored and then deleted. The field's own reference keeps the
				// value.
				set {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INTERNAL_ERROR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='INVALID_REQUEST']"
			[Register ("INVALID_REQUEST")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode InvalidRequest {
				// Same read path as InternalError, for the INVALID_REQUEST constant.
				get {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Same write path: a temporary local reference is stored in the field, then
				// deleted.
				set {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_REQUEST_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NetworkError {
				// Reads the NETWORK_ERROR constant, caching its field ID on first use.
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes NETWORK_ERROR through a temporary local reference that is deleted after
				// the store.
				set {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NETWORK_ERROR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Google.Ads.AdRequest.ErrorCode NoFill {
				// Reads the NO_FILL constant, caching its field ID on first use.
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes NO_FILL through a temporary local reference that is deleted after the
				// store.
				set {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/google/ads/AdRequest$ErrorCode;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NO_FILL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached static field IDs for the constants above. Each is zero until its property is
			/// first used, and the get and set of one constant share one ID.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;

			static IntPtr INVALID_REQUEST_jfieldId;

			static IntPtr NETWORK_ERROR_jfieldId;

			static IntPtr NO_FILL_jfieldId;

			/// <summary>
			/// The nested enum keeps its own class handle, separate from AdRequest's, because
			/// com/google/ads/AdRequest$ErrorCode is a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the enum class once, then returns the handle cached in java_class_handle.
			/// All field and static-method lookups in ErrorCode use it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$ErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplies the Java class for the base wrapper. Because ErrorCode is sealed, every
			/// instance's GetType() equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorCode); }
			}

			/// <summary>
			/// Internal constructor, so managed code cannot invent new enum values. Instances come
			/// only from wrapping references returned by Java, through the static properties,
			/// ValueOf or Values.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID, resolved with GetStaticMethodID because valueOf is a static method
			/// of the Java enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$ErrorCode;");
				// The constant's name is passed as a temporary Java string. Under Java's enum
				// valueOf rules, a name that matches no constant throws instead of returning a
				// value.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The static call goes against class_ref, not an instance handle. GetObject takes
				// over the returned enum reference.
				global::Com.Google.Ads.AdRequest.ErrorCode __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary name string is released after the static call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached static method ID for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$ErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.ErrorCode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$ErrorCode;");
				// ()[Lcom/google/ads/AdRequest$ErrorCode; returns an array of the enum.
				// JNIEnv.GetArray takes over the array reference and builds a managed ErrorCode[]
				// in the Java array's order, which for a Java enum's values() is declaration
				// order.
				return (global::Com.Google.Ads.AdRequest.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.ErrorCode));
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='FEMALE']"
			[Register ("FEMALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Female {
				// Reads the FEMALE constant from its static Java field and wraps it, caching the
				// field ID on first access.
				get {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes FEMALE through a temporary local reference that is deleted once the field
				// holds its own reference.
				set {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FEMALE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='MALE']"
			[Register ("MALE")]
			public static global::Com.Google.Ads.AdRequest.Gender Male {
				// Reads the MALE constant, with the same lazy field-ID lookup.
				get {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes MALE through a temporary local reference, deleted after the store.
				set {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MALE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Google.Ads.AdRequest.Gender Unknown {
				// Reads the UNKNOWN constant, with the same lazy field-ID lookup.
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes UNKNOWN through a temporary local reference, deleted after the store.
				set {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/google/ads/AdRequest$Gender;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached static field IDs for the Gender constants. Each is zero until first used and
			/// is shared by that constant's getter and setter.
			/// </summary>
			static IntPtr FEMALE_jfieldId;

			static IntPtr MALE_jfieldId;

			static IntPtr UNKNOWN_jfieldId;

			/// <summary>
			/// Gender keeps its own class handle, because com/google/ads/AdRequest$Gender is a
			/// separate Java class from AdRequest and ErrorCode.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Gender class once and returns the cached handle afterwards. Every field
			/// and static-method lookup below depends on it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/AdRequest$Gender", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Gender is sealed, so GetType() of any instance equals this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			/// <summary>
			/// Internal constructor: Gender values are only ever wrappers around Java enum
			/// references, never created from managed code.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for Gender.valueOf, resolved on first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/AdRequest$Gender;");
				// The name goes to Java as a temporary string. A name matching none of the
				// constants makes Java's valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Google.Ads.AdRequest.Gender __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The temporary string is released after the static call returns.
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached static method ID for Gender.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.Gender']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/AdRequest$Gender;", "")]
			public static unsafe global::Com.Google.Ads.AdRequest.Gender[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/AdRequest$Gender;");
				// ()[Lcom/google/ads/AdRequest$Gender; returns the enum's array. GetArray takes
				// over the reference and gives a managed Gender[] in the Java array's order, which
				// for a Java enum's values() is declaration order.
				return (global::Com.Google.Ads.AdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.AdRequest.Gender));
			}
		}
	}
}
