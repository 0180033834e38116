/*
 * Exposes a Java helper class's static pixel and sample utilities to .NET by forwarding each call
 * across JNI. Every wrapper builds a key from the method name and its JNI signature, packs its
 * arguments into a stack-allocated JniArgumentValue array, and hands them to the shared _members
 * table, which finds and invokes the Java static method and converts the result back. Object
 * arguments travel as raw JNI handles, with null becoming a Java null, and are kept reachable with
 * GC.KeepAlive until the call returns. Int arrays are copied into a Java array before the call and
 * copied back afterwards, so changes made on the Java side reach the caller's array.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace AR.Com.Norrarix.Pngj
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Java callable
    /// wrapper class is generated for it; the registered name must match the Java class exactly or
    /// every lookup below fails.
    /// </summary>
    [Register("ar/com/norrarix/pngj/ImageLineHelper", DoNotGenerateAcw = true)]
    public class ImageLineHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Single shared table for the Java class; every wrapper below resolves its Java method
        /// through it, so the class name here and the typeof argument must stay in step with the
        /// Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ar/com/norrarix/pngj/ImageLineHelper", typeof(ImageLineHelper));

        /// <summary>
        /// Raw JNI reference to the Java class, taken from the same peer table the methods use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected ImageLineHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor, whose JNI signature is
        /// "()V".
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ImageLineHelper()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero Handle means a Java peer is already attached to this managed object, so
            // creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed rather than this binding's type, so a managed subclass is
            // created as its own Java type.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the local reference from the constructor call over to this
            // wrapper, which then owns its release.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishing after SetHandle runs the constructor on the Java object that is now bound
            // to this managed instance.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Every static wrapper follows the same pattern: the constant key is the Java method name
        /// plus its JNI signature, here "(I)I", one Java int in and one Java int out, and it must
        /// match the Java declaration exactly or the method lookup fails at run time.
        /// </summary>
        [Register("clampTo_0_255", "(I)I", "")]
        public static unsafe int ClampTo_0_255(int i)
        {
            const string __id = "clampTo_0_255.(I)I";
            // stackalloc keeps the argument block off the heap; it is valid only while this method
            // runs, which is enough because the Java call completes before returning.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(i);
            // Any clamping is done by the Java method; this wrapper only passes the int through
            // and returns the int result unchanged.
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        [Register("clampTo_0_65535", "(I)I", "")]
        public static unsafe int ClampTo_0_65535(int i)
        {
            const string __id = "clampTo_0_65535.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(i);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        [Register("clampTo_128_127", "(I)I", "")]
        public static unsafe int ClampTo_128_127(int x)
        {
            const string __id = "clampTo_128_127.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(x);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        /// <summary>
        /// The "D" in the signature means the double is passed as a Java double, and the
        /// ImageLineInt is passed as a Java object reference.
        /// </summary>
        [Register("double2int", "(Lar/com/norrarix/pngj/ImageLineInt;D)I", "")]
        public static unsafe int Double2int(ImageLineInt line, double d)
        {
            const string __id = "double2int.(Lar/com/norrarix/pngj/ImageLineInt;D)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null line is sent as a zero handle, which Java receives as null; what the Java
                // method does with null is up to that method.
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(d);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                // Holds line reachable until the Java call has finished, so the managed peer
                // cannot be collected and its handle released while Java is still using it; being
                // in finally, this also runs when the call throws.
                GC.KeepAlive(line);
            }
        }

        [Register("double2intClamped", "(Lar/com/norrarix/pngj/ImageLineInt;D)I", "")]
        public static unsafe int Double2intClamped(ImageLineInt line, double d)
        {
            const string __id = "double2intClamped.(Lar/com/norrarix/pngj/ImageLineInt;D)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(d);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Passes only the bit depth as a Java int; the mask itself is computed on the Java side.
        /// </summary>
        [Register("getMaskForPackedFormats", "(I)I", "")]
        public static unsafe int GetMaskForPackedFormats(int bitDepth)
        {
            const string __id = "getMaskForPackedFormats.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(bitDepth);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        [Register("getMaskForPackedFormatsLs", "(I)I", "")]
        public static unsafe int GetMaskForPackedFormatsLs(int bitDepth)
        {
            const string __id = "getMaskForPackedFormatsLs.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(bitDepth);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        /// <summary>
        /// Takes the interface type IImageLine, so any bound implementation of the Java interface
        /// can be passed.
        /// </summary>
        [Register("getPixelARGB8", "(Lar/com/norrarix/pngj/IImageLine;I)I", "")]
        public static unsafe int GetPixelARGB8(IImageLine line, int column)
        {
            const string __id = "getPixelARGB8.(Lar/com/norrarix/pngj/IImageLine;I)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The interface is cast to Java.Lang.Object to reach its JNI handle; an IImageLine
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException before any Java call is made.
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                __args[1] = new JniArgumentValue(column);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        [Register("getPixelRGB8", "(Lar/com/norrarix/pngj/IImageLine;I)I", "")]
        public static unsafe int GetPixelRGB8(IImageLine line, int column)
        {
            const string __id = "getPixelRGB8.(Lar/com/norrarix/pngj/IImageLine;I)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                __args[1] = new JniArgumentValue(column);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// The only wrapper here that returns a Java object; its signature ends in
        /// Ljava/lang/String, so the result arrives as a JNI reference, not a .NET string.
        /// </summary>
        [Register("infoFirstLastPixels", "(Lar/com/norrarix/pngj/ImageLineInt;)Ljava/lang/String;", "")]
        public static unsafe string InfoFirstLastPixels(ImageLineInt line)
        {
            const string __id = "infoFirstLastPixels.(Lar/com/norrarix/pngj/ImageLineInt;)Ljava/lang/String;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Converts the returned Java string to a .NET string, and TransferLocalRef makes
                // the conversion release the local reference so repeated calls do not pile up JNI
                // local references.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Mirror of Double2int: the signature "(…ImageLineInt;I)D" takes a Java int and returns a
        /// Java double.
        /// </summary>
        [Register("int2double", "(Lar/com/norrarix/pngj/ImageLineInt;I)D", "")]
        public static unsafe double Int2double(ImageLineInt line, int p)
        {
            const string __id = "int2double.(Lar/com/norrarix/pngj/ImageLineInt;I)D";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(p);
                // InvokeDoubleMethod is chosen to match the D return type in the signature; using
                // the Int32 variant would call a differently typed JNI entry point.
                return _members.StaticMethods.InvokeDoubleMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        [Register("int2doubleClamped", "(Lar/com/norrarix/pngj/ImageLineInt;I)D", "")]
        public static unsafe double Int2doubleClamped(ImageLineInt line, int p)
        {
            const string __id = "int2doubleClamped.(Lar/com/norrarix/pngj/ImageLineInt;I)D";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(p);
                return _members.StaticMethods.InvokeDoubleMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Four Java ints followed by two Java doubles, in that order, matching "(IIIIDD)I"; the
        /// slots must be filled in signature order because JNI reads them by position.
        /// </summary>
        [Register("interpol", "(IIIIDD)I", "")]
        public static unsafe int Interpol(int a, int b, int c, int d, double dx, double dy)
        {
            const string __id = "interpol.(IIIIDD)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[6];
            __args[0] = new JniArgumentValue(a);
            __args[1] = new JniArgumentValue(b);
            __args[2] = new JniArgumentValue(c);
            __args[3] = new JniArgumentValue(d);
            __args[4] = new JniArgumentValue(dx);
            __args[5] = new JniArgumentValue(dy);
            return _members.StaticMethods.InvokeInt32Method(__id, __args);
        }

        /// <summary>
        /// Java overloads map to C# overloads here; the two ScaleDown methods differ only in JNI
        /// signature, and each key names its own signature so the right Java overload is found.
        /// </summary>
        [Register("scaleDown", "(Lar/com/norrarix/pngj/IImageLineArray;)V", "")]
        public static unsafe void ScaleDown(IImageLineArray line)
        {
            const string __id = "scaleDown.(Lar/com/norrarix/pngj/IImageLineArray;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Java byte is signed, so it maps to sbyte: an unsigned sample of 200 has to be passed as
        /// its sbyte bit pattern, -56, and a result of -56 reads back as 200 when cast to byte.
        /// </summary>
        [Register("scaleDown", "(IB)B", "")]
        public static unsafe sbyte ScaleDown(int bitdepth, sbyte v)
        {
            const string __id = "scaleDown.(IB)B";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(bitdepth);
            __args[1] = new JniArgumentValue(v);
            // InvokeSByteMethod matches the B return type in "(IB)B".
            return _members.StaticMethods.InvokeSByteMethod(__id, __args);
        }

        /// <summary>
        /// Acts on the whole line in place on the Java side and returns nothing; any change is
        /// visible through line afterwards.
        /// </summary>
        [Register("scaleUp", "(Lar/com/norrarix/pngj/IImageLineArray;)V", "")]
        public static unsafe void ScaleUp(IImageLineArray line)
        {
            const string __id = "scaleUp.(Lar/com/norrarix/pngj/IImageLineArray;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        [Register("scaleUp", "(IB)B", "")]
        public static unsafe sbyte ScaleUp(int bitdepth, sbyte v)
        {
            const string __id = "scaleUp.(IB)B";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(bitdepth);
            __args[1] = new JniArgumentValue(v);
            return _members.StaticMethods.InvokeSByteMethod(__id, __args);
        }

        /// <summary>
        /// The two SetPixelRGB8 overloads differ in signature: this one sends one int for the
        /// colour, the next sends three separate ints.
        /// </summary>
        [Register("setPixelRGB8", "(Lar/com/norrarix/pngj/ImageLineInt;II)V", "")]
        public static unsafe void SetPixelRGB8(ImageLineInt line, int col, int rgb)
        {
            const string __id = "setPixelRGB8.(Lar/com/norrarix/pngj/ImageLineInt;II)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(col);
                __args[2] = new JniArgumentValue(rgb);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Five slots: the line handle, the column, then the three channel ints in the order the
        /// signature lists them.
        /// </summary>
        [Register("setPixelRGB8", "(Lar/com/norrarix/pngj/ImageLineInt;IIII)V", "")]
        public static unsafe void SetPixelRGB8(ImageLineInt line, int col, int r, int g, int b)
        {
            const string __id = "setPixelRGB8.(Lar/com/norrarix/pngj/ImageLineInt;IIII)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(col);
                __args[2] = new JniArgumentValue(r);
                __args[3] = new JniArgumentValue(g);
                __args[4] = new JniArgumentValue(b);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Same marshaling as the single-int SetPixelRGB8, bound to the Java method setPixelRGBA8.
        /// </summary>
        [Register("setPixelRGBA8", "(Lar/com/norrarix/pngj/ImageLineInt;II)V", "")]
        public static unsafe void SetPixelRGBA8(ImageLineInt line, int col, int rgb)
        {
            const string __id = "setPixelRGBA8.(Lar/com/norrarix/pngj/ImageLineInt;II)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(col);
                __args[2] = new JniArgumentValue(rgb);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Six slots, with the fourth channel int last; the order must follow "(…IIIII)V".
        /// </summary>
        [Register("setPixelRGBA8", "(Lar/com/norrarix/pngj/ImageLineInt;IIIII)V", "")]
        public static unsafe void SetPixelRGBA8(ImageLineInt line, int col, int r, int g, int b, int a)
        {
            const string __id = "setPixelRGBA8.(Lar/com/norrarix/pngj/ImageLineInt;IIIII)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(col);
                __args[2] = new JniArgumentValue(r);
                __args[3] = new JniArgumentValue(g);
                __args[4] = new JniArgumentValue(b);
                __args[5] = new JniArgumentValue(a);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// The int array crosses JNI by copy rather than by sharing memory.
        /// </summary>
        [Register("setPixelsRGB8", "(Lar/com/norrarix/pngj/ImageLineInt;[I)V", "")]
        public static unsafe void SetPixelsRGB8(ImageLineInt line, int[] rgb)
        {
            const string __id = "setPixelsRGB8.(Lar/com/norrarix/pngj/ImageLineInt;[I)V";
            // NewArray creates a new Java int array holding a copy of the managed values; it is
            // made before the try so the finally can copy back and release it.
            IntPtr native_rgb = JNIEnv.NewArray(rgb);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(native_rgb);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // The null check skips copy-back and release when no managed array was given,
                // since there is then nothing to fill in.
                if (rgb != null)
                {
                    // Copying back before releasing matters: any values the Java method wrote into
                    // its array are carried into the caller's rgb, and deleting the local
                    // reference afterwards frees the Java array without losing them.
                    JNIEnv.CopyArray(native_rgb, rgb);
                    JNIEnv.DeleteLocalRef(native_rgb);
                }
                GC.KeepAlive(line);
                GC.KeepAlive(rgb);
            }
        }

        /// <summary>
        /// Identical marshaling to SetPixelsRGB8, including the copy of the array back into rgb
        /// after the call.
        /// </summary>
        [Register("setPixelsRGBA8", "(Lar/com/norrarix/pngj/ImageLineInt;[I)V", "")]
        public static unsafe void SetPixelsRGBA8(ImageLineInt line, int[] rgb)
        {
            const string __id = "setPixelsRGBA8.(Lar/com/norrarix/pngj/ImageLineInt;[I)V";
            IntPtr native_rgb = JNIEnv.NewArray(rgb);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(native_rgb);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                if (rgb != null)
                {
                    JNIEnv.CopyArray(native_rgb, rgb);
                    JNIEnv.DeleteLocalRef(native_rgb);
                }
                GC.KeepAlive(line);
                GC.KeepAlive(rgb);
            }
        }

        /// <summary>
        /// Sends the line, an int index and a double value, matching "(…ImageLineInt;ID)V"; nothing
        /// is returned.
        /// </summary>
        [Register("setValD", "(Lar/com/norrarix/pngj/ImageLineInt;ID)V", "")]
        public static unsafe void SetValD(ImageLineInt line, int i, double d)
        {
            const string __id = "setValD.(Lar/com/norrarix/pngj/ImageLineInt;ID)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(line == null ? IntPtr.Zero : line.Handle);
                __args[1] = new JniArgumentValue(i);
                __args[2] = new JniArgumentValue(d);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(line);
            }
        }
    }
}
