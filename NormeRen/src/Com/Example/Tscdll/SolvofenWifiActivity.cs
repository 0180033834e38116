/*
 * Lets C# code call the Java methods of this activity, and lets Java reach C# overrides of them.
 * Each public method turns its managed arguments into JNI values: strings become new local
 * references, and bound objects pass their Handle, or IntPtr.Zero for null. It then invokes the
 * Java method through _members, using the method's JNI name and descriptor. The returned Java
 * reference comes back as a managed string or Bitmap, and the local references the method made are
 * freed in a finally block. For overridable methods, a static Get...Handler builds and caches a
 * delegate over an n_ callback. That callback wraps the incoming Java handles without taking
 * ownership, calls the virtual C# method and hands the result back to Java as a new local
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Example.Tscdll
{
    public partial class SolvofenWifiActivity : global::Android.App.Activity
    {
        /// <summary>
        /// Binds this method to the Java method WiFi_StaticIP, which takes three Strings and
        /// returns a String. The third argument names the handler method as a string, so renaming
        /// that handler without updating this text breaks the link at run time.
        /// </summary>
        [global::Android.Runtime.Register("WiFi_StaticIP", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string WiFi_StaticIP(string ip, string mask, string gateway)
        {
            // Each NewString makes a JNI local reference holding a copy of the managed text. All
            // three are created before the try so the finally can release every one of them.
            var native_ip = global::Android.Runtime.JNIEnv.NewString(ip);
            var native_mask = global::Android.Runtime.JNIEnv.NewString(mask);
            var native_gateway = global::Android.Runtime.JNIEnv.NewString(gateway);
            try
            {
                // stackalloc puts the argument block on the stack, so it needs no cleanup. Its
                // length must equal the parameter count in the descriptor, here 3.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // Slot order must follow the descriptor: ip, mask and gateway fill the three
                // Ljava/lang/String; positions in that order.
                __args[0] = new global::Java.Interop.JniArgumentValue(native_ip);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_mask);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_gateway);
                // The lookup key is the Java name and JNI descriptor joined by a dot. The compiler
                // does not check this string, so a typo or signature change surfaces only at run
                // time.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_StaticIP.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef gives the returned local reference to GetString, which copies
                // the text and takes ownership of the reference. __rm's handle is therefore not
                // reused after this line.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This runs even when the Java call throws, so the three references are released
                // on every path and do not accumulate in the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_ip);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_mask);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_gateway);
            }
        }



#pragma warning disable 0169
        /// <summary>
        /// Builds the callback delegate on first use and caches it in a static field, so later
        /// lookups return the same instance. The cast picks the marshal delegate type whose shape
        /// matches n_WiFi_WEP: two pointers, an int and a reference, returning a reference.
        /// </summary>
        static Delegate GetWiFi_WEP_ILjava_lang_String_Handler()
        {
            if (cb_WiFi_WEP_ILjava_lang_String_ == null)
                cb_WiFi_WEP_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L)n_WiFi_WEP_ILjava_lang_String_);
            return cb_WiFi_WEP_ILjava_lang_String_;
        }
        /// <summary>
        /// Called from Java through the cached delegate. It resolves the managed peer of
        /// native__this, converts the Java string, runs the virtual C# WiFi_WEP, and returns the
        /// result as a new Java string.
        /// </summary>
        private static IntPtr n_WiFi_WEP_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int number, IntPtr native_WEP)
        {
            // DoNotTransfer is used because the handles belong to the Java caller; wrapping them
            // here must not free them.
            var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var WEP = global::Android.Runtime.JNIEnv.GetString(native_WEP, JniHandleOwnership.DoNotTransfer);
            // The int number passes through unchanged, since Java int and C# int are both 32-bit.
            // Only the string result needs a new JNI reference.
            var __ret = global::Android.Runtime.JNIEnv.NewString(__this.WiFi_WEP(number, WEP));
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// The descriptor (ILjava/lang/String;)Ljava/lang/String; means an int followed by a
        /// String, returning a String. The C# parameter order must match it.
        /// </summary>
        [global::Android.Runtime.Register("WiFi_WEP", "(ILjava/lang/String;)Ljava/lang/String;", "GetWiFi_WEP_ILjava_lang_String_Handler")]
        public virtual unsafe string WiFi_WEP(int number, string WEP)
        {
            // Only the string needs a JNI reference. The int goes into its argument slot by value.
            var native_WEP = global::Android.Runtime.JNIEnv.NewString(WEP);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(number);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_WEP);
                // Same call pattern as WiFi_StaticIP, with a two-slot argument block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_WEP.(ILjava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the one reference made above needs releasing; number is a plain value.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_WEP);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate for the single-string WiFi_WPA callback. Its
        /// marshal type has two pointers and one reference in, and one reference out.
        /// </summary>
        static Delegate GetWiFi_WPA_Ljava_lang_String_Handler()
        {
            if (cb_WiFi_WPA_Ljava_lang_String_ == null)
                cb_WiFi_WPA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WiFi_WPA_Ljava_lang_String_);
            return cb_WiFi_WPA_Ljava_lang_String_;
        }
        /// <summary>
        /// Java-to-C# path for WiFi_WPA: it wraps this, copies the string, calls the virtual method
        /// and returns a new Java string.
        /// </summary>
        private static IntPtr n_WiFi_WPA_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_WPA)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string handle is borrowed, not owned, so it is only read here.
            var WPA = global::Android.Runtime.JNIEnv.GetString(native_WPA, JniHandleOwnership.DoNotTransfer);
            var __ret = global::Android.Runtime.JNIEnv.NewString(__this.WiFi_WPA(WPA));
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Binds WiFi_WPA to a Java method taking one String and returning a String, routed to the
        /// handler named in the third argument.
        /// </summary>
        [global::Android.Runtime.Register("WiFi_WPA", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_WPA_Ljava_lang_String_Handler")]
        public virtual unsafe string WiFi_WPA(string WPA)
        {
            // The local reference is made before the try so the finally can always free it.
            var native_WPA = global::Android.Runtime.JNIEnv.NewString(WPA);
            try
            {
                // A single slot holds the one string argument.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_WPA);
                // Invokes the Java method on this instance with the one-slot block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_WPA.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the local string reference whether the call returned or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_WPA);
            }
        }


#pragma warning disable 0169
        /// <summary>
        /// The cache field and the Java name use lower-case bar, while the C# method is Bar. Only
        /// the lower-case name matches the Java side.
        /// </summary>
        static Delegate GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L)n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The four Java strings arrive in descriptor order: x, y, width, height. Each is copied to
        /// a managed string before Bar is called.
        /// </summary>
        private static IntPtr n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_y, IntPtr native_width, IntPtr native_height)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var x = global::Android.Runtime.JNIEnv.GetString(native_x, JniHandleOwnership.DoNotTransfer);
            var y = global::Android.Runtime.JNIEnv.GetString(native_y, JniHandleOwnership.DoNotTransfer);
            var width = global::Android.Runtime.JNIEnv.GetString(native_width, JniHandleOwnership.DoNotTransfer);
            var height = global::Android.Runtime.JNIEnv.GetString(native_height, JniHandleOwnership.DoNotTransfer);
            // The virtual Bar runs here, so a C# subclass override is what Java ends up executing.
            var __ret = global::Android.Runtime.JNIEnv.NewString(__this.Bar(x, y, width, height));
            return __ret;

        }
#pragma warning restore 0169
        /// <summary>
        /// The Java name is bar and the descriptor is four Strings returning a String. The C# name
        /// Bar is only the managed spelling.
        /// </summary>
        [global::Android.Runtime.Register("bar", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string Bar(string x, string y, string width, string height)
        {
            // Four local references are created up front, and each one is paired with a
            // DeleteLocalRef in the finally.
            var native_x = global::Android.Runtime.JNIEnv.NewString(x);
            var native_y = global::Android.Runtime.JNIEnv.NewString(y);
            var native_width = global::Android.Runtime.JNIEnv.NewString(width);
            var native_height = global::Android.Runtime.JNIEnv.NewString(height);
            try
            {
                // Four slots, filled in the order x, y, width, height to match the descriptor.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_x);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_y);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_width);
                __args[3] = new global::Java.Interop.JniArgumentValue(native_height);
                // Invokes Java bar with all four string references.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("bar.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases all four references, including when the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_x);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_y);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_width);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_height);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the nine-argument barcode callback. Its marshal type lists two
        /// pointers, then I, I, L, I, I, I, I, I, L, and returns a reference.
        /// </summary>
        static Delegate GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler()
        {
            if (cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ == null)
                cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIILIIIIIL_L)n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_);
            return cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_;
        }
        /// <summary>
        /// Seven of the arguments are ints passed by value: x, y, height, human_readable, rotation,
        /// narrow and wide. Only type and the final string are references that need converting.
        /// </summary>
        private static IntPtr n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_type, int height, int human_readable, int rotation, int narrow, int wide, IntPtr native__string)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var type = global::Android.Runtime.JNIEnv.GetString(native_type, JniHandleOwnership.DoNotTransfer);
            // The @ prefix lets the keyword string be used as a variable name.
            var @string = global::Android.Runtime.JNIEnv.GetString(native__string, JniHandleOwnership.DoNotTransfer);
            // The argument order must stay identical to the descriptor; swapping two ints would
            // compile but pass the wrong values.
            var __ret = global::Android.Runtime.JNIEnv.NewString(__this.Barcode(x, y, type, height, human_readable, rotation, narrow, wide, @string));
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// The descriptor (IILjava/lang/String;IIIIILjava/lang/String;) lists nine parameters: two
        /// ints, a String, five ints, and a String.
        /// </summary>
        [global::Android.Runtime.Register("barcode", "(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;", "GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler")]
        public virtual unsafe string Barcode(int x, int y, string type, int height, int human_readable, int rotation, int narrow, int wide, string @string)
        {
            // Only the two string parameters get local references; the ints need none.
            var native_type = global::Android.Runtime.JNIEnv.NewString(type);
            var native__string = global::Android.Runtime.JNIEnv.NewString(@string);
            try
            {
                // Nine slots, one per parameter. For example, type sits at index 2 and @string at
                // index 8, matching their positions in the descriptor.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[9];
                // Ints go in directly as values.
                __args[0] = new global::Java.Interop.JniArgumentValue(x);
                __args[1] = new global::Java.Interop.JniArgumentValue(y);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_type);
                __args[3] = new global::Java.Interop.JniArgumentValue(height);
                __args[4] = new global::Java.Interop.JniArgumentValue(human_readable);
                __args[5] = new global::Java.Interop.JniArgumentValue(rotation);
                __args[6] = new global::Java.Interop.JniArgumentValue(narrow);
                __args[7] = new global::Java.Interop.JniArgumentValue(wide);
                // The last slot holds the text string reference, matching the final
                // Ljava/lang/String; in the descriptor.
                __args[8] = new global::Java.Interop.JniArgumentValue(native__string);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("barcode.(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases only the two string references, the only ones this method created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_type);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native__string);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the bitmap2Gray callback, which takes one reference and returns
        /// one.
        /// </summary>
        static Delegate GetBitmap2Gray_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_bitmap2Gray_Landroid_graphics_Bitmap_ == null)
                cb_bitmap2Gray_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Bitmap2Gray_Landroid_graphics_Bitmap_);
            return cb_bitmap2Gray_Landroid_graphics_Bitmap_;
        }
        /// <summary>
        /// Java-to-C# path for Bitmap2Gray: the incoming Bitmap handle is wrapped as its managed
        /// peer and passed to the virtual method.
        /// </summary>
        private static IntPtr n_Bitmap2Gray_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_bmSrc)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Bitmap is wrapped without taking ownership, because the Java caller still owns
            // that reference.
            var bmSrc = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bmSrc, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed Bitmap result into a local reference that Java
            // receives as the return value.
            var __ret = JNIEnv.ToLocalJniHandle(__this.Bitmap2Gray(bmSrc));
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Binds Bitmap2Gray to the Java method taking an android.graphics.Bitmap and returning a
        /// Bitmap.
        /// </summary>
        [global::Android.Runtime.Register("bitmap2Gray", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetBitmap2Gray_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe global::Android.Graphics.Bitmap Bitmap2Gray(global::Android.Graphics.Bitmap bmSrc)
        {
            // No new local reference is made here, so the finally only keeps bmSrc reachable.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null bitmap is passed as IntPtr.Zero, which Java sees as null. Otherwise the
                // object's existing handle is reused without making a new reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((bmSrc == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bmSrc).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("bitmap2Gray.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
                // Wraps the returned Bitmap as a managed object and takes ownership of the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed Bitmap reachable until the Java call is done, so its handle
                // stays valid while Java reads from it.
                GC.KeepAlive(bmSrc);
            }
        }


        /// <summary>
        /// The empty handler string means no callback is registered, so this static method runs
        /// only from C# into Java.
        /// </summary>
        [global::Android.Runtime.Register("byteArrayToHex", "([B)Ljava/lang/String;", "")]
        public static unsafe string ByteArrayToHex(byte[] a)
        {
            // NewArray copies the managed bytes into a new Java byte array and returns a local
            // reference to it.
            var native_a = global::Android.Runtime.JNIEnv.NewArray(a);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_a);
                // This is a static call, so no instance is passed, only the argument block.
                var __rm = _members.StaticMethods.InvokeObjectMethod("byteArrayToHex.([B)Ljava/lang/String;", __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only a non-null array is copied back and its Java copy released.
                if (a != null)
                {
                    // Copies the Java array contents back into a, so any change Java made to the
                    // bytes appears in the caller's array. For example, a four-byte input has all
                    // four bytes overwritten with Java's values.
                    global::Android.Runtime.JNIEnv.CopyArray(native_a, a);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_a);
                }
                // Keeps the managed array reachable until the copy-back has finished.
                GC.KeepAlive(a);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the parameterless clearbuffer callback. Its marshal type has
        /// just the two pointers in and one reference out.
        /// </summary>
        static Delegate GetClearbufferHandler()
        {
            if (cb_clearbuffer == null)
                cb_clearbuffer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Clearbuffer);
            return cb_clearbuffer;
        }

        /// <summary>
        /// Java-to-C# path for Clearbuffer: it only needs the managed peer of this.
        /// </summary>
        private static IntPtr n_Clearbuffer(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string result becomes a new Java string that the caller receives.
            return global::Android.Runtime.JNIEnv.NewString(__this.Clearbuffer());
        }
#pragma warning restore 0169
        /// <summary>
        /// Binds Clearbuffer to Java clearbuffer with descriptor ()Ljava/lang/String;, which takes
        /// no arguments and returns a String.
        /// </summary>
        [global::Android.Runtime.Register("clearbuffer", "()Ljava/lang/String;", "GetClearbufferHandler")]
        public virtual unsafe string Clearbuffer()
        {
            // With no parameters, null replaces the argument block. The returned reference is
            // converted and released in one step.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("clearbuffer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Java has two closeport overloads that differ only by descriptor, and each has its own
        /// handler and cache field. This one serves the no-argument form.
        /// </summary>
        static Delegate GetCloseportHandler()
        {
            if (cb_closeport == null)
                cb_closeport = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Closeport);
            return cb_closeport;
        }

        /// <summary>
        /// Java-to-C# path for the parameterless Closeport.
        /// </summary>
        private static IntPtr n_Closeport(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.Closeport());
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds the no-argument overload, ()Ljava/lang/String;, to Java closeport.
        /// </summary>
        [global::Android.Runtime.Register("closeport", "()Ljava/lang/String;", "GetCloseportHandler")]
        public virtual unsafe string Closeport()
        {
            // No arguments, so no local references are made and no finally is needed.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("closeport.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the closeport(int) overload. Its marshal type has two pointers
        /// and an int in, and one reference out.
        /// </summary>
        static Delegate GetCloseport_IHandler()
        {
            if (cb_closeport_I == null)
                cb_closeport_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_Closeport_I);
            return cb_closeport_I;
        }

        /// <summary>
        /// timeout arrives as a plain int and is handed straight to the C# overload.
        /// </summary>
        private static IntPtr n_Closeport_I(IntPtr jnienv, IntPtr native__this, int timeout)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.Closeport(timeout));
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor (I)Ljava/lang/String; selects the int overload of Java closeport,
        /// distinct from the no-argument one above.
        /// </summary>
        [global::Android.Runtime.Register("closeport", "(I)Ljava/lang/String;", "GetCloseport_IHandler")]
        public virtual unsafe string Closeport(int timeout)
        {
            // A single int slot is needed; since no reference is created, there is no cleanup.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(timeout);
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("closeport.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the three-reference downloadbmp callback (Context, Uri, String).
        /// </summary>
        static Delegate GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler()
        {
            if (cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
                cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_);
            return cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for Downloadbmp with a Context, a Uri and a file name.
        /// </summary>
        private static IntPtr n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context and Uri handles are wrapped as managed peers without ownership, because
            // the Java caller still holds them.
            var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_ctx, JniHandleOwnership.DoNotTransfer);
            var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            // The result string goes back to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.Downloadbmp(ctx, uri, filename));
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds this overload by its full descriptor, which tells it apart from the single-String
        /// downloadbmp below.
        /// </summary>
        [global::Android.Runtime.Register("downloadbmp", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadbmp(global::Android.Content.Context ctx, global::Android.Net.Uri uri, string filename)
        {
            // Only filename needs a new local reference. ctx and uri already have handles.
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // A null Context or Uri is passed as IntPtr.Zero. Otherwise the existing handles
                // are used as they are.
                __args[0] = new global::Java.Interop.JniArgumentValue((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ctx).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object)uri).Handle);
                // filename occupies the last slot, matching the descriptor order Context, Uri,
                // String.
                __args[2] = new global::Java.Interop.JniArgumentValue(native_filename);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadbmp.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees only the filename reference this method created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
                // ctx and uri stay reachable until the Java call returns, because only their raw
                // handles were passed.
                GC.KeepAlive(ctx);
                GC.KeepAlive(uri);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the single-String downloadbmp overload.
        /// </summary>
        static Delegate GetDownloadbmp_Ljava_lang_String_Handler()
        {
            if (cb_downloadbmp_Ljava_lang_String_ == null)
                cb_downloadbmp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Downloadbmp_Ljava_lang_String_);
            return cb_downloadbmp_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for the one-argument Downloadbmp.
        /// </summary>
        private static IntPtr n_Downloadbmp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            // The C# result is returned to Java as a new string reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.Downloadbmp(filename));
        }
#pragma warning restore 0169

        /// <summary>
        /// The descriptor (Ljava/lang/String;)Ljava/lang/String; selects this overload of Java
        /// downloadbmp.
        /// </summary>
        [global::Android.Runtime.Register("downloadbmp", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadbmp(string filename)
        {
            // The one string reference is created before the try so the finally always frees it.
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_filename);
                // Invokes Java downloadbmp with the file name only.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadbmp.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
            }
        }



#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the downloadfile overload taking a File and a String.
        /// </summary>
        static Delegate GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler()
        {
            if (cb_downloadfile_Ljava_io_File_Ljava_lang_String_ == null)
                cb_downloadfile_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Downloadfile_Ljava_io_File_Ljava_lang_String_);
            return cb_downloadfile_Ljava_io_File_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for Downloadfile(File, String).
        /// </summary>
        private static IntPtr n_Downloadfile_Ljava_io_File_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_filename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The File handle is wrapped as a managed peer without ownership.
            var file = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_file, JniHandleOwnership.DoNotTransfer);
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.Downloadfile(file, filename));
        }
#pragma warning restore 0169
        /// <summary>
        /// Binds Downloadfile to Java downloadfile(File, String). The other downloadfile overloads
        /// share the Java name and differ only by descriptor.
        /// </summary>
        [global::Android.Runtime.Register("downloadfile", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadfile(global::Java.IO.File file, string filename)
        {
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null File is sent as IntPtr.Zero, a Java null. Otherwise its existing handle
                // is passed.
                __args[0] = new global::Java.Interop.JniArgumentValue((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object)file).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_filename);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadfile.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the filename reference created before the try.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
                // Keeps file reachable until the call ends, because only its raw handle went to
                // Java.
                GC.KeepAlive(file);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the downloadfile overload taking two Strings.
        /// </summary>
        static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Downloadfile_Ljava_lang_String_Ljava_lang_String_);
            return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for Downloadfile(path, filename); both strings are copied before the
        /// call.
        /// </summary>
        private static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = global::Android.Runtime.JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.Downloadfile(path, filename));
        }
#pragma warning restore 0169
        /// <summary>
        /// Same Java name, downloadfile, but with two Strings instead of a File and a String. The
        /// descriptor alone selects this overload.
        /// </summary>
        [global::Android.Runtime.Register("downloadfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadfile(string path, string filename)
        {
            // Two local references are made up front and both are freed in the finally.
            var native_path = global::Android.Runtime.JNIEnv.NewString(path);
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_filename);
                // Invokes the two-String Java overload.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases both references whether the call succeeded or threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_path);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the three-String downloadfile overload.
        /// </summary>
        static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-C# path for Downloadfile(path, filename, savename).
        /// </summary>
        private static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename, IntPtr native_savename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = global::Android.Runtime.JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            var savename = global::Android.Runtime.JNIEnv.GetString(native_savename, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new string reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.Downloadfile(path, filename, savename));
        }
#pragma warning restore 0169
        /// <summary>
        /// The descriptor of three Strings picks this overload from the other downloadfile forms.
        /// </summary>
        [global::Android.Runtime.Register("downloadfile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadfile(string path, string filename, string savename)
        {
            // Three local references are created, one per string parameter, each paired with a
            // DeleteLocalRef below.
            var native_path = global::Android.Runtime.JNIEnv.NewString(path);
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            var native_savename = global::Android.Runtime.JNIEnv.NewString(savename);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_filename);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_savename);
                // Slots are filled in the order path, filename, savename, matching the descriptor.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadfile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three references are released on every exit path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_path);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_savename);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches a delegate whose marshal type has two reference arguments and returns a
        /// reference, built the same way as the other handlers.
        /// </summary>
        static Delegate GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler()
        {
            if (cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ == null)
                cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_);
            return cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_;
        }
#pragma warning restore 0169

    }
}
