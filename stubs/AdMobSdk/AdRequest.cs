// Stands for the AdMob SDK 6.4.1 class com.google.ads.AdRequest with its ErrorCode and Gender enums (written from the binding's calls).
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using java.util;

namespace com.google.ads
{
    public class AdRequest : java.lang.Object
    {
        /// <summary>The device id of an emulator; this host stands in for one.</summary>
        public static string TEST_EMULATOR = Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes("emulator")));

        Date birthday;
        Gender gender;
        android.location.Location location;
        bool testing, plusOneOptOut;
        readonly HashSet keywords = new HashSet();
        readonly HashSet testDevices = new HashSet();
        readonly HashMap extras = new HashMap();
        readonly HashMap mediationExtras = new HashMap();
        readonly HashMap networkExtras = new HashMap();

        public Date getBirthday() => birthday;
        public Gender getGender() => gender;
        public android.location.Location getLocation() => location;
        public Set getKeywords() => new HashSet(keywords.toArray());
        public bool getPlusOneOptOut() => plusOneOptOut;

        public AdRequest addExtra(string key, object value) { extras.put(key, value); return this; }
        public AdRequest setExtras(Map map) { extras.clear(); if (map != null) extras.putAll(map); return this; }
        public AdRequest addMediationExtra(string key, object value) { mediationExtras.put(key, value); return this; }
        public AdRequest setMediationExtras(Map map) { mediationExtras.clear(); if (map != null) mediationExtras.putAll(map); return this; }
        public AdRequest addKeyword(string keyword) { keywords.add(keyword); return this; }
        public AdRequest addKeywords(Set set) { foreach (var k in set.toArray()) keywords.add(k); return this; }
        public AdRequest setKeywords(Set set) { keywords.clear(); return set == null ? this : addKeywords(set); }
        public AdRequest addTestDevice(string deviceId) { testDevices.add(deviceId); return this; }
        public AdRequest setTestDevices(Set set) { testDevices.clear(); foreach (var d in set?.toArray() ?? new object[0]) testDevices.add(d); return this; }
        public AdRequest setTesting(bool value) { testing = value; return this; }
        public AdRequest setPlusOneOptOut(bool value) { plusOneOptOut = value; return this; }
        public AdRequest setGender(Gender value) { gender = value; return this; }
        public AdRequest setLocation(android.location.Location value) { location = value; return this; }
        public AdRequest setBirthday(Date value) { birthday = value; return this; }
        public AdRequest setBirthday(java.util.Calendar value) { birthday = value?.getTime(); return this; }
        public AdRequest clearBirthday() { birthday = null; return this; }

        /// <summary>setBirthday("YYYYMMDD"); a text of another form leaves no birthday.</summary>
        public AdRequest setBirthday(string value)
        {
            birthday = DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d)
                ? new Date(new DateTimeOffset(d, TimeSpan.Zero).ToUnixTimeMilliseconds()) : null;
            if (birthday == null)
                android.util.Log.w(AdService.LogTag, "Birthday format invalid.  Expected 'YYYYMMDD' where 'YYYY' is a 4 digit year, 'MM' is a two digit month, and 'DD' is a two digit day.  Birthday value ignored");
            return this;
        }

        public AdRequest setNetworkExtras(mediation.NetworkExtras value) { networkExtras.put(((java.lang.Object)value).getClass(), value); return this; }
        public object getNetworkExtras(java.lang.Class type) => networkExtras.get(type);
        public AdRequest removeNetworkExtras(java.lang.Class type) { networkExtras.remove(type); return this; }

        /// <summary>
        /// This stub ignores the context and treats every host as the emulator. So this is true
        /// only when TEST_EMULATOR was added as a test device, whereas the real SDK compares the
        /// hashed Android id of the device the context runs on.
        /// </summary>
        public bool isTestDevice(android.content.Context context) => testDevices.contains(DeviceId(context));

        internal bool isTestRequest(android.content.Context context) => testing || isTestDevice(context);

        internal Map getExtras() => extras;

        /// <summary>The device id of the device the context runs on: this host is an emulator.</summary>
        static string DeviceId(android.content.Context context) => TEST_EMULATOR;

        /// <summary>The parameters the request sends to the ad server.</summary>
        public virtual Map getRequestMap(android.content.Context context)
        {
            var map = new HashMap();
            if (keywords.size() > 0)
                map.put("kw", string.Join(" ", keywords.toArray()));
            if (gender != null)
                map.put("cust_gender", gender.name().ToLowerInvariant());
            if (birthday != null)
                map.put("cust_age", DateTimeOffset.FromUnixTimeMilliseconds(birthday.getTime()).UtcDateTime.ToString("yyyyMMdd"));
            if (location != null)
                map.put("uule", location.getLatitude().ToString(CultureInfo.InvariantCulture) + "," + location.getLongitude().ToString(CultureInfo.InvariantCulture));
            if (isTestRequest(context))
                map.put("adtest", "on");
            if (plusOneOptOut)
                map.put("pto", "1");
            if (extras.size() > 0)
                map.put("extras", new HashMap(extras));
            if (mediationExtras.size() > 0)
                map.put("mediation_extras", new HashMap(mediationExtras));
            var metrics = context.getDisplayMetrics();
            map.put("u_sd", metrics.density.ToString(CultureInfo.InvariantCulture));
            map.put("u_w", (metrics.widthPixels / metrics.density).ToString("0", CultureInfo.InvariantCulture));
            map.put("u_h", (metrics.heightPixels / metrics.density).ToString("0", CultureInfo.InvariantCulture));
            return map;
        }

        public sealed class ErrorCode : java.lang.Enum
        {
            public static ErrorCode INVALID_REQUEST = new ErrorCode("INVALID_REQUEST", 0);
            public static ErrorCode NO_FILL = new ErrorCode("NO_FILL", 1);
            public static ErrorCode NETWORK_ERROR = new ErrorCode("NETWORK_ERROR", 2);
            public static ErrorCode INTERNAL_ERROR = new ErrorCode("INTERNAL_ERROR", 3);

            ErrorCode(string name, int ordinal) : base(name, ordinal) { }

            public static ErrorCode valueOf(string name) => valueOf<ErrorCode>(name);
            public static ErrorCode[] values() => valuesOf<ErrorCode>();
        }

        public sealed class Gender : java.lang.Enum
        {
            public static Gender UNKNOWN = new Gender("UNKNOWN", 0);
            public static Gender MALE = new Gender("MALE", 1);
            public static Gender FEMALE = new Gender("FEMALE", 2);

            Gender(string name, int ordinal) : base(name, ordinal) { }

            public static Gender valueOf(string name) => valueOf<Gender>(name);
            public static Gender[] values() => valuesOf<Gender>();
        }
    }
}
