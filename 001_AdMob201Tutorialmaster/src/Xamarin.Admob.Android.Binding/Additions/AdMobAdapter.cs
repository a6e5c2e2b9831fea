/*
 * Wraps a Java ad mediation adapter class for .NET code, in both directions. Managed calls resolve
 * a Java method ID once, cache it in a static field, and invoke it through JNI on the wrapped Java
 * object. Calls from Java come in through the static n_ methods. Each n_ method is reached through
 * a delegate built by its Get…Handler method, turns the raw handles into managed objects, and
 * calls the matching virtual member, so a managed override runs. The class handle, method IDs and
 * delegates are static, shared by every instance and filled on first use. The explicit interface
 * methods cast their loosely typed arguments and forward to the typed request methods.
 */
using System;
using Java.Interop;
using Activity = Android.App.Activity;
using View = Android.Views.View;
using IJavaObject = Android.Runtime.IJavaObject;
using JNIEnv = Android.Runtime.JNIEnv;
using JNINativeWrapper = Android.Runtime.JNINativeWrapper;
using JniHandleOwnership = Android.Runtime.JniHandleOwnership;
using JValue = Android.Runtime.JValue;
using RegisterAttribute = Android.Runtime.RegisterAttribute;

namespace Com.Google.Ads.Mediation.Admob {

	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java callable wrapper is
	/// produced for this exact type.
	/// </summary>
	[Register ("com/google/ads/mediation/admob/AdMobAdapter", DoNotGenerateAcw = true)]
	public class AdMobAdapter : Java.Lang.Object, IMediationBannerAdapter, IMediationInterstitialAdapter, IMediationAdapter {

		/// <summary>
		/// Global reference to the Java class, left at IntPtr.Zero until the first read of
		/// class_ref fills it through FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method ID, resolved the first time the parameterless constructor runs on
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Each cb_ field caches the JNI-callable delegate built by its Get…Handler method. Each
		/// id_ field caches a method ID from the first managed call of that member. Null or zero
		/// means "not resolved yet".
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
		static IntPtr id_getAdditionalParametersType;
		static Delegate cb_getBannerView;
		static IntPtr id_getBannerView;
		static Delegate cb_getServerParametersType;
		static IntPtr id_getServerParametersType;
		static Delegate cb_createAdView;
		static IntPtr id_createAdView;
		static Delegate cb_createInterstitialAd;
		static IntPtr id_createInterstitialAd;
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		static Delegate cb_requestBannerAd;
		static IntPtr id_requestBannerAd;
		static Delegate cb_requestInterstitialAd;
		static IntPtr id_requestInterstitialAd;
		static Delegate cb_showInterstitial;
		static IntPtr id_showInterstitial;

		/// <summary>
		/// Every method-ID lookup and every non-virtual call goes through this, so the class is
		/// looked up once and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/ads/mediation/admob/AdMobAdapter", ref java_class_handle); }
		}

		/// <summary>
		/// Names the Java class whose implementation a non-virtual call runs when a managed
		/// subclass is in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to choose between a virtual call and a
		/// non-virtual call.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AdMobAdapter); }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AdMobAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts with no handle and then creates the Java object itself, unless one is already
		/// attached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public AdMobAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this wrapper, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, so calls made on the Java side can reach managed overrides. TransferLocalRef
			// hands the new local reference to the wrapper.
			if (GetType () != typeof (AdMobAdapter)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only the exact type reaches this point: the no-argument Java constructor is looked
			// up once and used to create the object.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Found by name through the Register attribute on the getter. The delegate is built once
		/// and reused for every later registration.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Entry point for Java calls. The incoming reference belongs to the Java caller, hence
		/// DoNotTransfer. The managed result is returned as a new local handle, which Java then
		/// owns.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}

		/// <summary>
		/// Gets a Java Class object from the Java side and wraps it, taking over the returned local
		/// reference.
		/// </summary>
		public virtual Java.Lang.Class AdditionalParametersType {
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");

				// Example: a subclass Foo overrides this getter and calls base. GetType() is Foo,
				// not ThresholdType, so the non-virtual call runs the Java AdMobAdapter version. A
				// virtual call would dispatch back into Foo's override and recurse.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Same path as the other getters: resolve the wrapper, read BannerView, return a fresh
		/// local handle.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}

		/// <summary>
		/// The returned view comes back as a managed View wrapper, which takes over the local
		/// reference from the call.
		/// </summary>
		public virtual View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Java-side entry that reads ServerParametersType through whatever override the managed
		/// object has.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}

		/// <summary>
		/// Same lookup and dispatch rule as the other getters; only the Java method name differs.
		/// </summary>
		public virtual Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCreateAdViewHandler ()
		{
			if (cb_createAdView == null)
				cb_createAdView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdView);
			return cb_createAdView;
		}

		/// <summary>
		/// Handle order follows the Java signature: activity, ad size, then a Java string that is
		/// copied into a .NET string.
		/// </summary>
		static IntPtr n_CreateAdView (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			AdSize adSize = Java.Lang.Object.GetObject<AdSize> (native_p1, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAdView (activity, adSize, adUnitId));
		}

		/// <summary>
		/// The Java method name is used as registered; its signature fixes the argument order and
		/// the AdView return type.
		/// </summary>
		[Register ("a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;", "GetCreateAdViewHandler")]
		protected virtual AdView CreateAdView (Activity p0, AdSize p1, string p2)
		{
			if (id_createAdView == IntPtr.Zero)
				id_createAdView = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)Lcom/google/ads/AdView;");

			// The .NET string has to become a Java string before it can be passed; this local
			// reference is released after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);

			AdView __ret;
			// Same dispatch rule as the getters. The result is wrapped before the string reference
			// is freed, so the return value does not depend on that string.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<AdView> (JNIEnv.CallObjectMethod (Handle, id_createAdView, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<AdView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_createAdView, __args), JniHandleOwnership.TransferLocalRef);

			// Releases the temporary Java string now that the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate GetCreateInterstitialAdHandler ()
		{
			if (cb_createInterstitialAd == null)
				cb_createInterstitialAd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateInterstitialAd);
			return cb_createInterstitialAd;
		}

		/// <summary>
		/// Two object arguments: the activity wrapper, and a Java string copied into .NET.
		/// </summary>
		static IntPtr n_CreateInterstitialAd (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateInterstitialAd (activity, adUnitId));
		}

		/// <summary>
		/// Same pattern as CreateAdView, but with two arguments and an InterstitialAd result.
		/// </summary>
		[Register ("a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;", "GetCreateInterstitialAdHandler")]
		protected virtual InterstitialAd CreateInterstitialAd (Activity p0, string p1)
		{
			if (id_createInterstitialAd == IntPtr.Zero)
				id_createInterstitialAd = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/app/Activity;Ljava/lang/String;)Lcom/google/ads/InterstitialAd;");

			// Temporary Java string, paired with the DeleteLocalRef call after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);

			InterstitialAd __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<InterstitialAd> (JNIEnv.CallObjectMethod (Handle, id_createInterstitialAd, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<InterstitialAd> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_createInterstitialAd, __args), JniHandleOwnership.TransferLocalRef);

			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-side destroy calls go through here to the managed Destroy, so an override takes
		/// part.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// No arguments and no result: resolve the ID once, then call virtually or non-virtually
		/// depending on the runtime type.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_destroy);
		}

		static Delegate GetRequestBannerAdHandler ()
		{
			// Eight handles: the JNI environment, the Java this, and the six request arguments in
			// signature order.
			if (cb_requestBannerAd == null)
				cb_requestBannerAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd);
			return cb_requestBannerAd;
		}

		/// <summary>
		/// The native_p0 to native_p5 handles must be read in the same order as the Java signature,
		/// or each would be wrapped as the wrong type.
		/// </summary>
		static void n_RequestBannerAd (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationBannerListener listener = Java.Lang.Object.GetObject<IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			AdMobAdapterServerParameters serverParameters = Java.Lang.Object.GetObject<AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			AdSize adSize = Java.Lang.Object.GetObject<AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			MediationAdRequest adRequest = Java.Lang.Object.GetObject<MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			AdMobAdapterExtras extras = Java.Lang.Object.GetObject<AdMobAdapterExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (listener, activity, serverParameters, adSize, adRequest, extras);
		}

		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestBannerAdHandler")]
		public virtual void RequestBannerAd (IMediationBannerListener p0, Activity p1, AdMobAdapterServerParameters p2, AdSize p3, MediationAdRequest p4, AdMobAdapterExtras p5)
		{
			// The long signature string must match the Java method exactly; a mismatch makes
			// GetMethodID fail on first use.
			if (id_requestBannerAd == IntPtr.Zero)
				id_requestBannerAd = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");

			JValue[] __args = new JValue [6];
			// The listener is declared as an interface, so the cast selects the JValue constructor
			// for Java objects.
			__args [0] = new JValue ((IJavaObject) p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);

			// A subclass that calls base here reaches the Java implementation instead of recursing
			// into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_requestBannerAd, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestBannerAd, __args);
		}

		static Delegate GetRequestInterstitialAdHandler ()
		{
			if (cb_requestInterstitialAd == null)
				cb_requestInterstitialAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd);
			return cb_requestInterstitialAd;
		}

		/// <summary>
		/// Seven handles: the environment, the Java this, and five arguments. There is no ad size,
		/// unlike the banner request.
		/// </summary>
		static void n_RequestInterstitialAd (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			IMediationInterstitialListener listener = Java.Lang.Object.GetObject<IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			Activity activity = Java.Lang.Object.GetObject<Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			AdMobAdapterServerParameters serverParameters = Java.Lang.Object.GetObject<AdMobAdapterServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			MediationAdRequest adRequest = Java.Lang.Object.GetObject<MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			AdMobAdapterExtras extras = Java.Lang.Object.GetObject<AdMobAdapterExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (listener, activity, serverParameters, adRequest, extras);
		}

		/// <summary>
		/// Mirrors RequestBannerAd without the AdSize argument; the argument array order follows
		/// the signature below.
		/// </summary>
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V", "GetRequestInterstitialAdHandler")]
		public virtual void RequestInterstitialAd (IMediationInterstitialListener p0, Activity p1, AdMobAdapterServerParameters p2, MediationAdRequest p3, AdMobAdapterExtras p4)
		{
			if (id_requestInterstitialAd == IntPtr.Zero)
				id_requestInterstitialAd = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/admob/AdMobAdapterServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/admob/AdMobAdapterExtras;)V");

			JValue[] __args = new JValue [5];
			// Same interface cast as in the banner request, so the listener is passed as a Java
			// object.
			__args [0] = new JValue ((IJavaObject) p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_requestInterstitialAd, __args);
		}

		/// <summary>
		/// Builds the callback used when Java calls showInterstitial on a managed subclass.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			AdMobAdapter __this = Java.Lang.Object.GetObject<AdMobAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		/// <summary>
		/// Follows the same pattern as Destroy: no arguments, a cached ID, and the type-based
		/// dispatch choice.
		/// </summary>
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_showInterstitial);
		}

		/// <summary>
		/// The interface declares the server parameters and extras as plain Java objects. JavaCast
		/// converts them to the adapter's specific wrapper types before calling the typed virtual
		/// method.
		/// </summary>
		void Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, Java.Lang.Object p5)
		{
			RequestBannerAd (p0, p1, p2.JavaCast <AdMobAdapterServerParameters> (), p3, p4, p5.JavaCast <AdMobAdapterExtras> ());
		}

		/// <summary>
		/// Same conversion for the interstitial request: positions p2 and p4 are cast, and the rest
		/// pass through unchanged.
		/// </summary>
		void Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, Java.Lang.Object p4)
		{
			RequestInterstitialAd (p0, p1, p2.JavaCast <AdMobAdapterServerParameters> (), p3, p4.JavaCast <AdMobAdapterExtras> ());
		}
	}
}
