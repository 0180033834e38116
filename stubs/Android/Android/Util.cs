// Stand-in for Mono.Android's Android.Util, Android.Provider and Android.Runtime.ResourceIdManager: Base64, the display, the device id.
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags { Default = 0 }

    public static partial class Base64
    {
        public static byte[] Decode(string str, Base64Flags flags) => Convert.FromBase64String(str);
    }

    public enum DisplayMetricsDensity { Xhigh = 320 }

    // A landscape tablet.
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels => 1920;
        public int HeightPixels => 1200;
        public DisplayMetricsDensity DensityDpi => DisplayMetricsDensity.Xhigh;
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
        public static partial class Secure
        {
            public const string AndroidId = "android_id";

            // A made-up id for this stand-in device.
            public static string GetString(Android.Content.ContentResolver resolver, string name) => name == AndroidId ? "5f3a9c1e7b2d4086" : null;
        }
    }
}

namespace Android.Runtime
{
    public static partial class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
