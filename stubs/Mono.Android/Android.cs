// Stands for Xamarin.Android's managed Android.* peers (Mono.Android) that the binding and the games call.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            CreateJava("()V");
        }

        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        /// <summary>
        /// This stub keeps the action and data on the managed side with no Java object behind them,
        /// so Handle stays zero, whereas Xamarin.Android's Intent wraps a Java
        /// android.content.Intent.
        /// </summary>
        public Intent(string action, Android.Net.Uri uri) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }
        public Android.Net.Uri Data { get; }

        public override string ToString() => "Intent { act=" + Action + " dat=" + Data + " }";
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        public Bundle() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        readonly List<Android.Views.View> contentViews = new List<Android.Views.View>();
        readonly List<Android.Content.Intent> startedIntents = new List<Android.Content.Intent>();

        public Activity() { }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        /// <summary>What Android does when it starts this activity: calls OnCreate.</summary>
        public void PerformCreate(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);

        /// <summary>The views on the window: the content view.</summary>
        public IReadOnlyList<Android.Views.View> ContentViews => contentViews;

        /// <summary>The intents this activity asked Android to start, in order.</summary>
        public IReadOnlyList<Android.Content.Intent> StartedIntents => startedIntents;

        public void SetContentView(Android.Views.View view)
        {
            contentViews.Clear();
            contentViews.Add(view);
        }

        /// <summary>
        /// This stub only logs the call and always returns true, whereas Android moves the
        /// activity's task to the back of the activity stack and returns false when it could not.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            Console.WriteLine("Activity: moveTaskToBack(" + (nonRoot ? "true" : "false") + ")");
            return true;
        }

        /// <summary>
        /// This stub only records and logs the intent, whereas Android resolves and launches the
        /// activity the intent names and throws ActivityNotFoundException when no activity matches.
        /// </summary>
        public void StartActivity(Android.Content.Intent intent)
        {
            startedIntents.Add(intent);
            Console.WriteLine("Activity: startActivity(" + intent + ")");
        }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public View(Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            CreateJava("(Landroid/content/Context;)V", context.JavaObject);
        }

        protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public ViewStates Visibility {
            get => (ViewStates)(int)CallJava("getVisibility", "()I");
            set => CallJava("setVisibility", "(I)V", (int)value);
        }

        public bool PerformClick() => (bool)CallJava("performClick", "()Z");

        /// <summary>The laid-out size in pixels.</summary>
        public int Width => (int)CallJava("getWidth", "()I");
        public int Height => (int)CallJava("getHeight", "()I");
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View
    {
        public ViewGroup(Android.Content.Context context) : base(context) { }

        protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void AddView(View child) => CallJava("addView", "(Landroid/view/View;)V", child.JavaObject);

        public View GetChildAt(int index)
            => GetObject<View>(JavaVM.NewLocalRef(CallJava("getChildAt", "(I)Landroid/view/View;", index)), JniHandleOwnership.TransferLocalRef);
    }
}

namespace Android.Widget
{
    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : Android.Views.ViewGroup
    {
        public RelativeLayout(Android.Content.Context context) : base(context) { }

        protected RelativeLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Android.Content.Context context) : base(context) { }

        protected FrameLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        public Location(string provider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            CreateJava("(Ljava/lang/String;)V", provider);
        }

        protected Location(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public double Latitude {
            get => (double)CallJava("getLatitude", "()D");
            set => CallJava("setLatitude", "(D)V", value);
        }

        public double Longitude {
            get => (double)CallJava("getLongitude", "()D");
            set => CallJava("setLongitude", "(D)V", value);
        }
    }
}

namespace Android.Graphics
{
    // Named by the binding's usings only.
    internal static class NamespaceAnchor { }
}

namespace Android.Graphics.Drawables
{
    // Named by the binding's usings only.
    internal static class NamespaceAnchor { }
}
