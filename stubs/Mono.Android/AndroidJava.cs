// Stands for the Java side of the Android framework classes the binding reaches (Context, Activity, View, ViewGroup,
// RelativeLayout, FrameLayout, AttributeSet, DisplayMetrics, Location) inside the Java VM stand-in.
using System.Collections.Generic;

namespace android.util
{
    /// <summary>The system log: one line per message on the error stream, as logcat shows it.</summary>
    public static class Log
    {
        public static void i(string tag, string msg) => System.Console.Error.WriteLine("I/" + tag + ": " + msg);
        public static void w(string tag, string msg) => System.Console.Error.WriteLine("W/" + tag + ": " + msg);
    }

    public interface AttributeSet
    {
        string getAttributeValue(string ns, string name);
    }

    public class DisplayMetrics : java.lang.Object
    {
        /// <summary>The host's screen: 1366x768 pixels at the baseline density (160 dpi).</summary>
        public float density = 1f;
        public int widthPixels = 1366;
        public int heightPixels = 768;
    }
}

namespace android.content
{
    public class Context : java.lang.Object
    {
        readonly android.util.DisplayMetrics metrics = new android.util.DisplayMetrics();

        public android.util.DisplayMetrics getDisplayMetrics() => metrics;
    }
}

namespace android.app
{
    public class Activity : android.content.Context
    {
    }
}

namespace android.view
{
    public class View : java.lang.Object
    {
        public const int VISIBLE = 0;
        int visibility = VISIBLE;
        int width, height;

        public View(android.content.Context context) { }

        public int getVisibility() => visibility;
        public int getWidth() => width;
        public int getHeight() => height;

        /// <summary>Lays the view out at the given size in pixels.</summary>
        public void layout(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public void setVisibility(int visibility) { this.visibility = visibility; }
        internal ViewGroup parent;

        /// <summary>A click on a plain view has no handler.</summary>
        public virtual bool performClick() => false;
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(android.content.Context context) : base(context) { }

        public void addView(View child)
        {
            if (child.parent != null)
                throw new System.InvalidOperationException("java.lang.IllegalStateException: The specified child already has a parent.");
            child.parent = this;
            children.Add(child);
        }

        public View getChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
    }
}

namespace android.widget
{
    public class RelativeLayout : android.view.ViewGroup
    {
        public RelativeLayout(android.content.Context context) : base(context) { }
    }

    public class FrameLayout : android.view.ViewGroup
    {
        public FrameLayout(android.content.Context context) : base(context) { }
    }
}

namespace android.location
{
    public class Location : java.lang.Object
    {
        readonly string provider;
        double latitude, longitude;

        public Location(string provider) { this.provider = provider; }

        public double getLatitude() => latitude;
        public void setLatitude(double value) { latitude = value; }
        public double getLongitude() => longitude;
        public void setLongitude(double value) { longitude = value; }
        public override string toString() => "Location[" + provider + " " + latitude.ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture)
            + "," + longitude.ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture) + "]";
    }
}
