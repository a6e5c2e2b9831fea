// Stands for the AdMob SDK 6.4.1 class com.google.ads.searchads.SearchAdRequest with its BorderType enum (written from the binding's calls).
// Its query and styling go to the ad server with the request's other parameters; a search request with no query is invalid.
using System.Globalization;

namespace com.google.ads.searchads
{
    public class SearchAdRequest : AdRequest
    {
        internal string query;
        readonly java.util.HashMap style = new java.util.HashMap();

        public void setQuery(string value) { query = value; }
        public void setAnchorTextColor(int color) => style.put("acolor", Color(color));
        public void setBackgroundColor(int color) => style.put("bgcolor", Color(color));
        public void setBackgroundGradient(int from, int to) { style.put("gradientfrom", Color(from)); style.put("gradientto", Color(to)); }
        public void setBorderColor(int color) => style.put("bcolor", Color(color));
        public void setBorderThickness(int pixels) => style.put("bthick", pixels.ToString(CultureInfo.InvariantCulture));
        public void setBorderType(BorderType type) => style.put("btype", type?.name().ToLowerInvariant());
        public void setCustomChannels(string channels) => style.put("channel", channels);
        public void setDescriptionTextColor(int color) => style.put("dcolor", Color(color));
        public void setFontFace(string font) => style.put("font", font);
        public void setHeaderTextColor(int color) => style.put("hcolor", Color(color));
        public void setHeaderTextSize(int size) => style.put("hsize", size.ToString(CultureInfo.InvariantCulture));

        static string Color(int argb) => "#" + (argb & 0xFFFFFF).ToString("X6");

        public override java.util.Map getRequestMap(android.content.Context context)
        {
            var map = base.getRequestMap(context);
            if (query != null)
                map.put("q", query);
            map.putAll(style);
            return map;
        }

        public sealed class BorderType : java.lang.Enum
        {
            public static BorderType NONE = new BorderType("NONE", 0);
            public static BorderType DASHED = new BorderType("DASHED", 1);
            public static BorderType DOTTED = new BorderType("DOTTED", 2);
            public static BorderType SOLID = new BorderType("SOLID", 3);

            BorderType(string name, int ordinal) : base(name, ordinal) { }

            public static BorderType valueOf(string name) => valueOf<BorderType>(name);
            public static BorderType[] values() => valuesOf<BorderType>();
        }
    }
}
