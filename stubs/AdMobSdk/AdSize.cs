// Stands for the AdMob SDK 6.4.1 class com.google.ads.AdSize (written from the binding's calls): sizes in density-independent pixels.
using System.Linq;

namespace com.google.ads
{
    public class AdSize : java.lang.Object
    {
        public const int FULL_WIDTH = -1, AUTO_HEIGHT = -2, LANDSCAPE_AD_HEIGHT = 32, PORTRAIT_AD_HEIGHT = 50, LARGE_AD_HEIGHT = 90;

        public static AdSize BANNER = new AdSize(320, 50, false);
        public static AdSize IAB_MRECT = new AdSize(300, 250, false);
        public static AdSize IAB_BANNER = new AdSize(468, 60, false);
        public static AdSize IAB_LEADERBOARD = new AdSize(728, 90, false);
        public static AdSize IAB_WIDE_SKYSCRAPER = new AdSize(160, 600, false);
        public static AdSize SMART_BANNER = new AdSize(FULL_WIDTH, AUTO_HEIGHT, false);

        readonly int width, height;
        readonly bool custom;

        public AdSize(int width, int height) : this(width, height, true) { }

        AdSize(int width, int height, bool custom)
        {
            this.width = width;
            this.height = height;
            this.custom = custom;
        }

        public int getWidth() => width;
        public int getHeight() => height;
        public bool isCustomAdSize() => custom;
        public bool isFullWidth() => width == FULL_WIDTH;
        public bool isAutoHeight() => height == AUTO_HEIGHT;

        /// <summary>The size with full width and auto height resolved against the screen of the context.</summary>
        public static AdSize createAdSize(AdSize size, android.content.Context context)
        {
            if (!size.isFullWidth() && !size.isAutoHeight())
                return size;
            var m = context.getDisplayMetrics();
            int screenWidth = (int)(m.widthPixels / m.density), screenHeight = (int)(m.heightPixels / m.density);
            int height = !size.isAutoHeight() ? size.height
                : screenHeight <= 400 ? LANDSCAPE_AD_HEIGHT : screenHeight <= 720 ? PORTRAIT_AD_HEIGHT : LARGE_AD_HEIGHT;
            return new AdSize(size.isFullWidth() ? screenWidth : size.width, height, size.custom);
        }

        public int getWidthInPixels(android.content.Context context)
            => (int)(createAdSize(this, context).width * context.getDisplayMetrics().density + 0.5f);

        public int getHeightInPixels(android.content.Context context)
            => (int)(createAdSize(this, context).height * context.getDisplayMetrics().density + 0.5f);

        /// <summary>Whether a space of the given size suits this ad: at least as big, and at most a quarter bigger each way.</summary>
        public bool isSizeAppropriate(int spaceWidth, int spaceHeight)
            => spaceWidth >= width && spaceHeight >= height && spaceWidth <= width * 5 / 4 && spaceHeight <= height * 5 / 4;

        /// <summary>Of the candidates, the biggest that fits in this size; null if none fits.</summary>
        public AdSize findBestSize(AdSize[] candidates)
            => candidates?.Where(c => c != null && c.width <= width && c.height <= height)
                .OrderByDescending(c => c.width * c.height).FirstOrDefault();

        public override bool equals(object other) => other is AdSize s && s.width == width && s.height == height;
        public override int hashCode() => width * 31 + height;

        public override string toString()
            => (isFullWidth() ? "FULL" : width.ToString()) + "x" + (isAutoHeight() ? "AUTO" : height.ToString()) + (custom ? "" : "_as");
    }
}
