/*
 * Exposes the Java class com/google/ads/AdSize to C# through JNI. Each static property, the public
 * constructor, each instance property and each method looks up its JNI field, constructor or
 * method ID on first use, caches it in a static IntPtr, and then reads, writes or calls through
 * JNIEnv. All of these lookups share one lazily resolved class reference, class_ref. Instance
 * members pick a virtual or non-virtual JNI call by comparing the runtime type with ThresholdType.
 * Each overridable member also has a handler that builds a delegate to a static n_ callback, which
 * Java uses to reach a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads
{
	/// <summary>
	/// Binds this type to the Java class com/google/ads/AdSize; DoNotGenerateAcw tells the build
	/// not to create a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/AdSize", DoNotGenerateAcw = true)]
	public class AdSize : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the static field ID has not been looked up yet; the getter and setter share
		/// it, so whichever runs first does the GetStaticFieldID lookup and the other reuses it.
		/// </summary>
		static IntPtr BANNER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("BANNER")]
		public static Com.Google.Ads.AdSize Banner {
			get {
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/ads/AdSize;");
				// GetStaticObjectField returns a new local reference; TransferLocalRef hands it to
				// the returned wrapper, which releases it, so repeated reads do not pile up local
				// references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/google/ads/AdSize;");
				// ToLocalJniHandle makes a fresh local reference to the Java object behind value;
				// once SetStaticField has stored it, the Java field holds the object, so the local
				// reference is deleted rather than left alive until the JNI frame ends.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, BANNER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same caching and reference handling as Banner, with its own cached ID, so a lookup for
		/// one field never stands in for another.
		/// </summary>
		static IntPtr IAB_BANNER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("IAB_BANNER")]
		public static Com.Google.Ads.AdSize IabBanner {
			get {
				if (IAB_BANNER_jfieldId == IntPtr.Zero)
					IAB_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IAB_BANNER_jfieldId == IntPtr.Zero)
					IAB_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_BANNER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr IAB_LEADERBOARD_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("IAB_LEADERBOARD")]
		public static Com.Google.Ads.AdSize IabLeaderboard {
			get {
				if (IAB_LEADERBOARD_jfieldId == IntPtr.Zero)
					IAB_LEADERBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_LEADERBOARD", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_LEADERBOARD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IAB_LEADERBOARD_jfieldId == IntPtr.Zero)
					IAB_LEADERBOARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_LEADERBOARD", "Lcom/google/ads/AdSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_LEADERBOARD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr IAB_MRECT_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("IAB_MRECT")]
		public static Com.Google.Ads.AdSize IabMrect {
			get {
				if (IAB_MRECT_jfieldId == IntPtr.Zero)
					IAB_MRECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_MRECT", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_MRECT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IAB_MRECT_jfieldId == IntPtr.Zero)
					IAB_MRECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_MRECT", "Lcom/google/ads/AdSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_MRECT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr IAB_WIDE_SKYSCRAPER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("IAB_WIDE_SKYSCRAPER")]
		public static Com.Google.Ads.AdSize IabWideSkyscraper {
			get {
				if (IAB_WIDE_SKYSCRAPER_jfieldId == IntPtr.Zero)
					IAB_WIDE_SKYSCRAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_WIDE_SKYSCRAPER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IAB_WIDE_SKYSCRAPER_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IAB_WIDE_SKYSCRAPER_jfieldId == IntPtr.Zero)
					IAB_WIDE_SKYSCRAPER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IAB_WIDE_SKYSCRAPER", "Lcom/google/ads/AdSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IAB_WIDE_SKYSCRAPER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Each get wraps whatever object the Java static field holds at that moment, so a value
		/// assigned through the setter, from C# or from Java, is what the next get returns.
		/// </summary>
		static IntPtr SMART_BANNER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("SMART_BANNER")]
		public static Com.Google.Ads.AdSize SmartBanner {
			get {
				if (SMART_BANNER_jfieldId == IntPtr.Zero)
					SMART_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMART_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SMART_BANNER_jfieldId == IntPtr.Zero)
					SMART_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_BANNER", "Lcom/google/ads/AdSize;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SMART_BANNER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the class handle once FindClass has resolved it; it is passed by ref so the first
		/// read of class_ref fills it and later reads reuse it. Every field and method ID lookup
		/// here goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdSize", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class targeted by non-virtual calls when the instance is a managed subclass; the
		/// instance members compare GetType() with ThresholdType to decide.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over
		/// javaReference or leaves it with the caller. GetObject relies on this to build a managed
		/// peer for a Java AdSize.
		/// </summary>
		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (II)V constructor, looked up only on the path that creates a plain
		/// AdSize.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/constructor[@name='AdSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
		public unsafe AdSize (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this managed peer
			// is being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java type registered for GetType()
			// instead of plain AdSize, so Java calls on overridden members reach the subclass
			// through the n_ callbacks.
			if (GetType () != typeof (AdSize)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only the exact AdSize type reaches here. NewObject runs the Java constructor with
			// the ints in order, e.g. new AdSize(320, 50) passes 320 as the first and 50 as the
			// second argument.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// TransferLocalRef makes this wrapper the owner of the new local reference.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for n_GetHeight, built once so the same delegate object is handed out on
		/// every request.
		/// </summary>
		static Delegate cb_getHeight;
		static IntPtr id_getHeight;
#pragma warning restore 0169
		/// <summary>
		/// Not called from C# here; it is found by the name given in the RegisterAttribute on
		/// Height's getter, when a managed subclass overriding Height is registered.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java enters here on a managed subclass: native__this is a reference owned by the Java
		/// caller, hence DoNotTransfer, and Height is read virtually so the override runs.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			[global::Android.Runtime.RegisterAttribute ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				// For a plain AdSize wrapper the types match and a normal virtual call is made.
				// For a managed subclass whose override calls base.Height, a virtual call would
				// land in the Java subclass, call back into the override and recurse; the
				// non-virtual call on ThresholdClass runs the Java AdSize code instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getHeight);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isAutoHeight;
		static IntPtr id_isAutoHeight;
#pragma warning restore 0169
		/// <summary>
		/// Same lazy delegate caching as GetGetHeightHandler, keyed by the name in IsAutoHeight's
		/// RegisterAttribute.
		/// </summary>
		static Delegate GetIsAutoHeightHandler ()
		{
			if (cb_isAutoHeight == null)
				cb_isAutoHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoHeight);
			return cb_isAutoHeight;
		}

		static bool n_IsAutoHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards to the managed IsAutoHeight, so a subclass override answers the Java
			// caller.
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoHeight;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isAutoHeight' and count(parameter)=0]"
		public virtual unsafe bool IsAutoHeight {
			[global::Android.Runtime.RegisterAttribute ("isAutoHeight", "()Z", "GetIsAutoHeightHandler")]
			get {
				// The signature string must match the Java declaration exactly; "()Z" means no
				// arguments and a boolean result, and a mismatch makes the lookup fail.
				if (id_isAutoHeight == IntPtr.Zero)
					id_isAutoHeight = JNIEnv.GetMethodID (class_ref, "isAutoHeight", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutoHeight);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAutoHeight);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isCustomAdSize;
		static IntPtr id_isCustomAdSize;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from IsCustomAdSize's RegisterAttribute; the delegate is created on
		/// the first request only.
		/// </summary>
		static Delegate GetIsCustomAdSizeHandler ()
		{
			if (cb_isCustomAdSize == null)
				cb_isCustomAdSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCustomAdSize);
			return cb_isCustomAdSize;
		}

		static bool n_IsCustomAdSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomAdSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isCustomAdSize' and count(parameter)=0]"
		public virtual unsafe bool IsCustomAdSize {
			[global::Android.Runtime.RegisterAttribute ("isCustomAdSize", "()Z", "GetIsCustomAdSizeHandler")]
			get {
				if (id_isCustomAdSize == IntPtr.Zero)
					id_isCustomAdSize = JNIEnv.GetMethodID (class_ref, "isCustomAdSize", "()Z");
				// Same virtual/non-virtual choice as Height, with the boolean variants of the JNI
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCustomAdSize);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isCustomAdSize);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isFullWidth;
		static IntPtr id_isFullWidth;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from IsFullWidth's RegisterAttribute; the delegate is created on the
		/// first request only.
		/// </summary>
		static Delegate GetIsFullWidthHandler ()
		{
			if (cb_isFullWidth == null)
				cb_isFullWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullWidth);
			return cb_isFullWidth;
		}

		static bool n_IsFullWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullWidth;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isFullWidth' and count(parameter)=0]"
		public virtual unsafe bool IsFullWidth {
			[global::Android.Runtime.RegisterAttribute ("isFullWidth", "()Z", "GetIsFullWidthHandler")]
			get {
				if (id_isFullWidth == IntPtr.Zero)
					id_isFullWidth = JNIEnv.GetMethodID (class_ref, "isFullWidth", "()Z");
				// Same dispatch rule as Height; this ID is separate from IsAutoHeight's even
				// though both signatures are "()Z".
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFullWidth);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isFullWidth);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getWidth;
		static IntPtr id_getWidth;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from Width's RegisterAttribute; the delegate is created on the first
		/// request only.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[global::Android.Runtime.RegisterAttribute ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Same dispatch rule as Height, calling the Java getWidth with the "()I"
				// signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getWidth);
			}
		}

		/// <summary>
		/// Cached static method ID; CreateAdSize has no handler or callback because a static member
		/// cannot be overridden.
		/// </summary>
		static IntPtr id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='createAdSize' and count(parameter)=2 and parameter[1][@type='com.google.ads.AdSize'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("createAdSize", "(Lcom/google/ads/AdSize;Landroid/content/Context;)Lcom/google/ads/AdSize;", "")]
		public unsafe static global::Com.Google.Ads.AdSize CreateAdSize (global::Com.Google.Ads.AdSize p0, global::Android.Content.Context p1)
		{
			if (id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_ == IntPtr.Zero)
				id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createAdSize", "(Lcom/google/ads/AdSize;Landroid/content/Context;)Lcom/google/ads/AdSize;");
			// Being static, the call always targets class_ref, so no virtual/non-virtual choice
			// arises. Both wrappers are passed as their Java handles through JValue, and the
			// returned local reference is owned by the new wrapper.
			global::Com.Google.Ads.AdSize __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAdSize_Lcom_google_ads_AdSize_Landroid_content_Context_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_findBestSize_arrayLcom_google_ads_AdSize_;
		static IntPtr id_findBestSize_arrayLcom_google_ads_AdSize_;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from FindBestSize's RegisterAttribute; the delegate takes this and
		/// one array handle and returns an object handle.
		/// </summary>
		static Delegate GetFindBestSize_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_findBestSize_arrayLcom_google_ads_AdSize_ == null)
				cb_findBestSize_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindBestSize_arrayLcom_google_ads_AdSize_);
			return cb_findBestSize_arrayLcom_google_ads_AdSize_;
		}

		static IntPtr n_FindBestSize_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array from the Java array's elements, leaving the Java
			// array owned by the caller.
			global::Com.Google.Ads.AdSize[] p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			// The result goes back to Java as a local reference, which the Java side receives as
			// the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindBestSize (p0));
			// Writes the managed array's elements back into the Java array, so changes made by an
			// override are visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='findBestSize' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdSize...']]"
		[global::Android.Runtime.RegisterAttribute ("findBestSize", "([Lcom/google/ads/AdSize;)Lcom/google/ads/AdSize;", "GetFindBestSize_arrayLcom_google_ads_AdSize_Handler")]
		public virtual unsafe global::Com.Google.Ads.AdSize FindBestSize (params global::Com.Google.Ads.AdSize[] p0)
		{
			if (id_findBestSize_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_findBestSize_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "findBestSize", "([Lcom/google/ads/AdSize;)Lcom/google/ads/AdSize;");
			// FindBestSize receives a Java array, so the managed params array is copied into a new
			// one first; e.g. FindBestSize(AdSize.Banner, AdSize.IabMrect) gives a two-element
			// Java array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::Com.Google.Ads.AdSize __ret;
			// Same virtual/non-virtual choice as Height; the array handle travels as a single
			// JValue.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallObjectMethod  (Handle, id_findBestSize_arrayLcom_google_ads_AdSize_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_findBestSize_arrayLcom_google_ads_AdSize_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The copy-back and delete happen only when p0 was not null.
			if (p0 != null) {
				// Copies the Java array's elements back into p0 after the call, so changes made on
				// the Java side show up in the caller's array.
				JNIEnv.CopyArray (native_p0, p0);
				// Done after the copy-back, since CopyArray still reads from native_p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_getHeightInPixels_Landroid_content_Context_;
		static IntPtr id_getHeightInPixels_Landroid_content_Context_;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from GetHeightInPixels' RegisterAttribute; the delegate takes this, a
		/// Context handle and returns an int.
		/// </summary>
		static Delegate GetGetHeightInPixels_Landroid_content_Context_Handler ()
		{
			if (cb_getHeightInPixels_Landroid_content_Context_ == null)
				cb_getHeightInPixels_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetHeightInPixels_Landroid_content_Context_);
			return cb_getHeightInPixels_Landroid_content_Context_;
		}

		static int n_GetHeightInPixels_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Context reference belongs to the Java caller, so the wrapper does not take it
			// over.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetHeightInPixels (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getHeightInPixels' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("getHeightInPixels", "(Landroid/content/Context;)I", "GetGetHeightInPixels_Landroid_content_Context_Handler")]
		public virtual unsafe int GetHeightInPixels (global::Android.Content.Context p0)
		{
			if (id_getHeightInPixels_Landroid_content_Context_ == IntPtr.Zero)
				id_getHeightInPixels_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getHeightInPixels", "(Landroid/content/Context;)I");
			int __ret;
			// The Context is passed as its Java handle through JValue; the int result comes back
			// unchanged.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getHeightInPixels_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getHeightInPixels_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_getWidthInPixels_Landroid_content_Context_;
		static IntPtr id_getWidthInPixels_Landroid_content_Context_;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from GetWidthInPixels' RegisterAttribute; the delegate is created on
		/// the first request only.
		/// </summary>
		static Delegate GetGetWidthInPixels_Landroid_content_Context_Handler ()
		{
			if (cb_getWidthInPixels_Landroid_content_Context_ == null)
				cb_getWidthInPixels_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetWidthInPixels_Landroid_content_Context_);
			return cb_getWidthInPixels_Landroid_content_Context_;
		}

		static int n_GetWidthInPixels_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetHeightInPixels, the Context wrapper leaves the reference with the Java
			// caller.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetWidthInPixels (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='getWidthInPixels' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("getWidthInPixels", "(Landroid/content/Context;)I", "GetGetWidthInPixels_Landroid_content_Context_Handler")]
		public virtual unsafe int GetWidthInPixels (global::Android.Content.Context p0)
		{
			if (id_getWidthInPixels_Landroid_content_Context_ == IntPtr.Zero)
				id_getWidthInPixels_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getWidthInPixels", "(Landroid/content/Context;)I");
			int __ret;
			// Same dispatch rule as GetHeightInPixels, using the getWidthInPixels method ID.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getWidthInPixels_Landroid_content_Context_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getWidthInPixels_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_isSizeAppropriate_II;
		static IntPtr id_isSizeAppropriate_II;
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from IsSizeAppropriate's RegisterAttribute; the delegate takes this
		/// and two ints and returns a bool.
		/// </summary>
		static Delegate GetIsSizeAppropriate_IIHandler ()
		{
			if (cb_isSizeAppropriate_II == null)
				cb_isSizeAppropriate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsSizeAppropriate_II);
			return cb_isSizeAppropriate_II;
		}

		static bool n_IsSizeAppropriate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// The two ints arrive by value, so only the this reference needs wrapping before the
			// managed call.
			global::Com.Google.Ads.AdSize __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.AdSize> (native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSizeAppropriate (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/method[@name='isSizeAppropriate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("isSizeAppropriate", "(II)Z", "GetIsSizeAppropriate_IIHandler")]
		public virtual unsafe bool IsSizeAppropriate (int p0, int p1)
		{
			// Cached ID for the Java method taking two ints and returning a boolean, matching the
			// "(II)Z" signature.
			if (id_isSizeAppropriate_II == IntPtr.Zero)
				id_isSizeAppropriate_II = JNIEnv.GetMethodID (class_ref, "isSizeAppropriate", "(II)Z");
			// Both ints go through JValue in order, e.g. IsSizeAppropriate(320, 50) passes 320 as
			// the first and 50 as the second argument; the choice of call is the same as for
			// Height.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isSizeAppropriate_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSizeAppropriate_II, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='AUTO_HEIGHT']"
		[global::Android.Runtime.RegisterAttribute ("AUTO_HEIGHT")]
		public const int AutoHeight = -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='FULL_WIDTH']"
		[global::Android.Runtime.RegisterAttribute ("FULL_WIDTH")]
		public const int FullWidth = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='LANDSCAPE_AD_HEIGHT']"
		[global::Android.Runtime.RegisterAttribute ("LANDSCAPE_AD_HEIGHT")]
		public const int LandscapeAdHeight = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='LARGE_AD_HEIGHT']"
		[global::Android.Runtime.RegisterAttribute ("LARGE_AD_HEIGHT")]
		public const int LargeAdHeight = 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/field[@name='PORTRAIT_AD_HEIGHT']"
		[global::Android.Runtime.RegisterAttribute ("PORTRAIT_AD_HEIGHT")]
		public const int PortraitAdHeight = 50;
	}
}
