// Stand-in for Mono.Android's Java.IO, Java.Util and Java.Util.Zip peers that the bindings name.
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial interface ICloseable : IJavaObject
    {
        void Close();
    }

    public partial class File : Java.Lang.Object
    {
        /// <summary>
        /// Java's File has no parameterless constructor; this one makes a peer with a zero handle
        /// and no path.
        /// </summary>
        public File() { }

        public File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class InputStream : Java.Lang.Object, ICloseable
    {
        protected InputStream() { }

        protected InputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void Close() { }
    }

    public partial class FilterInputStream : InputStream
    {
        protected FilterInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util
{
    public partial class LinkedList : Java.Lang.Object
    {
        public LinkedList() { }

        public LinkedList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Util.Jar
{
    public partial class Attributes : Java.Lang.Object
    {
    }
}

namespace Java.Util.Zip
{
    public partial class Deflater : Java.Lang.Object
    {
        public Deflater() { }

        public Deflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class Inflater : Java.Lang.Object
    {
        public Inflater() { }

        public Inflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Net
{
    internal static class NamespacePlaceholder_JavaNet { }
}

namespace Java.Nio.Channels
{
    internal static class NamespacePlaceholder_JavaNioChannels { }
}

namespace Java.Text
{
    internal static class NamespacePlaceholder_JavaText { }
}
