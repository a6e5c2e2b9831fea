// Stands for the AdMob SDK 6.4.1 custom events in com.google.ads.mediation.customevent: CustomEventAdapter, its server parameters
// and extras, and the CustomEvent interfaces (written from the binding's calls). The adapter makes the custom event class that the
// server parameters name and hands it the label's parameter and extra; a class that cannot be made or called fails with INTERNAL_ERROR.
using System;
using Android.Runtime;
using com.google.ads.mediation;

namespace com.google.ads.mediation.customevent
{
    /// <summary>
    /// These fields carry no parameter annotations, and the base class has no loading, so they hold
    /// only what code assigns to them directly; in the SDK they are filled by name from the
    /// mediation server's values.
    /// </summary>
    public class CustomEventServerParameters : MediationServerParameters
    {
        public string className;
        public string label;
        public string parameter;
    }

    public class CustomEventExtras : java.lang.Object, NetworkExtras
    {
        readonly java.util.HashMap extras = new java.util.HashMap();

        public CustomEventExtras setExtra(string label, object extra) { extras.put(label, extra); return this; }
        public object getExtra(string label) => extras.get(label);
    }

    public interface CustomEvent
    {
        void destroy();
    }

    public interface CustomEventListener
    {
        void onFailedToReceiveAd();
        void onPresentScreen();
        void onDismissScreen();
        void onLeaveApplication();
    }

    public interface CustomEventBannerListener : CustomEventListener
    {
        void onReceivedAd(android.view.View view);
        void onClick();
    }

    public interface CustomEventInterstitialListener : CustomEventListener
    {
        void onReceivedAd();
    }

    public interface CustomEventBanner : CustomEvent
    {
        void requestBannerAd(CustomEventBannerListener listener, android.app.Activity activity, string label, string serverParameter,
            AdSize adSize, MediationAdRequest mediationAdRequest, object customEventExtra);
    }

    public interface CustomEventInterstitial : CustomEvent
    {
        void requestInterstitialAd(CustomEventInterstitialListener listener, android.app.Activity activity, string label, string serverParameter,
            MediationAdRequest mediationAdRequest, object customEventExtra);
        void showInterstitial();
    }

    public class CustomEventAdapter : java.lang.Object, MediationBannerAdapter, MediationInterstitialAdapter
    {
        CustomEventBanner banner;
        CustomEventInterstitial interstitial;
        android.view.View bannerView;

        public java.lang.Class getAdditionalParametersType() => java.lang.Class.forName("com.google.ads.mediation.customevent.CustomEventExtras");
        public java.lang.Class getServerParametersType() => java.lang.Class.forName("com.google.ads.mediation.customevent.CustomEventServerParameters");
        public android.view.View getBannerView() => bannerView;

        public void requestBannerAd(MediationBannerListener listener, android.app.Activity activity, CustomEventServerParameters serverParameters,
            AdSize adSize, MediationAdRequest mediationAdRequest, CustomEventExtras extras)
        {
            try {
                banner = Make<CustomEventBanner>(serverParameters);
                banner.requestBannerAd(new BannerEvents(this, listener), activity, serverParameters.label, serverParameters.parameter,
                    adSize, mediationAdRequest, extras?.getExtra(serverParameters.label));
            } catch (Exception e) {
                android.util.Log.w(AdService.LogTag, "Custom event banner failed: " + e.Message);
                listener.onFailedToReceiveAd(this, AdRequest.ErrorCode.INTERNAL_ERROR);
            }
        }

        public void requestInterstitialAd(MediationInterstitialListener listener, android.app.Activity activity, CustomEventServerParameters serverParameters,
            MediationAdRequest mediationAdRequest, CustomEventExtras extras)
        {
            try {
                interstitial = Make<CustomEventInterstitial>(serverParameters);
                interstitial.requestInterstitialAd(new InterstitialEvents(this, listener), activity, serverParameters.label, serverParameters.parameter,
                    mediationAdRequest, extras?.getExtra(serverParameters.label));
            } catch (Exception e) {
                android.util.Log.w(AdService.LogTag, "Custom event interstitial failed: " + e.Message);
                listener.onFailedToReceiveAd(this, AdRequest.ErrorCode.INTERNAL_ERROR);
            }
        }

        void MediationBannerAdapter.requestBannerAd(MediationBannerListener listener, android.app.Activity activity, MediationServerParameters serverParameters,
            AdSize adSize, MediationAdRequest mediationAdRequest, NetworkExtras extras)
            => requestBannerAd(listener, activity, (CustomEventServerParameters)serverParameters, adSize, mediationAdRequest, (CustomEventExtras)extras);

        void MediationInterstitialAdapter.requestInterstitialAd(MediationInterstitialListener listener, android.app.Activity activity,
            MediationServerParameters serverParameters, MediationAdRequest mediationAdRequest, NetworkExtras extras)
            => requestInterstitialAd(listener, activity, (CustomEventServerParameters)serverParameters, mediationAdRequest, (CustomEventExtras)extras);

        public void showInterstitial() => interstitial?.showInterstitial();

        public void destroy()
        {
            banner?.destroy();
            interstitial?.destroy();
            banner = null;
            interstitial = null;
            bannerView = null;
        }

        static T Make<T>(CustomEventServerParameters serverParameters)
            => (T)JavaVM.Cast(java.lang.Class.forName(serverParameters.className).newInstance(), typeof(T));

        sealed class BannerEvents : java.lang.Object, CustomEventBannerListener
        {
            readonly CustomEventAdapter adapter;
            readonly MediationBannerListener listener;

            public BannerEvents(CustomEventAdapter adapter, MediationBannerListener listener)
            {
                this.adapter = adapter;
                this.listener = listener;
            }

            public void onReceivedAd(android.view.View view) { adapter.bannerView = view; listener.onReceivedAd(adapter); }
            public void onFailedToReceiveAd() => listener.onFailedToReceiveAd(adapter, AdRequest.ErrorCode.NO_FILL);
            public void onClick() => listener.onClick(adapter);
            public void onPresentScreen() => listener.onPresentScreen(adapter);
            public void onDismissScreen() => listener.onDismissScreen(adapter);
            public void onLeaveApplication() => listener.onLeaveApplication(adapter);
        }

        sealed class InterstitialEvents : java.lang.Object, CustomEventInterstitialListener
        {
            readonly CustomEventAdapter adapter;
            readonly MediationInterstitialListener listener;

            public InterstitialEvents(CustomEventAdapter adapter, MediationInterstitialListener listener)
            {
                this.adapter = adapter;
                this.listener = listener;
            }

            public void onReceivedAd() => listener.onReceivedAd(adapter);
            public void onFailedToReceiveAd() => listener.onFailedToReceiveAd(adapter, AdRequest.ErrorCode.NO_FILL);
            public void onPresentScreen() => listener.onPresentScreen(adapter);
            public void onDismissScreen() => listener.onDismissScreen(adapter);
            public void onLeaveApplication() => listener.onLeaveApplication(adapter);
        }
    }
}
