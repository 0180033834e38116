// Stand-in for the Mono.Android app types that the bindings name (Context, Activity, Bitmap, Uri, Bundle, USB).
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.App
{
    public partial class Activity : Android.Content.ContextWrapper
    {
        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Graphics
{
    public partial class Bitmap : Java.Lang.Object
    {
        public Bitmap() { }

        public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Typeface : Java.Lang.Object
    {
        public Typeface() { }

        public Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        protected Uri() { }

        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        public Bundle() { }

        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Hardware.Usb
{
    public partial class UsbManager : Java.Lang.Object
    {
        /// <summary>
        /// Unlike Mono.Android, where UsbManager comes from Context.GetSystemService and devices
        /// from its DeviceList, these public constructors make peers with a zero handle and no Java
        /// object behind them.
        /// </summary>
        public UsbManager() { }

        public UsbManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class UsbDevice : Java.Lang.Object
    {
        public UsbDevice() { }

        public UsbDevice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Provider
{
    public partial class UserDictionary : Java.Lang.Object
    {
    }
}

namespace Android.Widget
{
    public partial class GridView
    {
    }
}
