/*
 * Managed side of a two-way bridge between this activity and the Java methods it mirrors. Each
 * public virtual method packs its arguments into a stack array of JNI values, calls the Java
 * method named by its name-and-signature id through _members, turns the returned JNI reference
 * into a .NET string, sbyte or byte array, and frees any local references it made. The static
 * Get...Handler methods lazily build and cache one delegate each in static cb_ fields. The n_
 * methods behind those delegates run when Java calls into managed code: they find the managed
 * object for the Java handle, convert the arguments, call the public method, and convert its
 * result back to a JNI value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Example.Tscdll;

namespace Com.Example.Tscdll
{
    public partial class SolvofenWifiActivity : Android.App.Activity
    {
        /// <summary>
        /// The attribute ties this method to the Java method printername taking no arguments and
        /// returning java.lang.String. Its third value names the static handler below, which
        /// supplies the callback Java uses to reach managed code.
        /// </summary>
        [Register("printername", "()Ljava/lang/String;", "GetPrinternameHandler")]
        public virtual unsafe global::System.String Printername()
        {
            // The id joins the Java method name and its JNI signature. _members uses it to find
            // the Java method, so both parts must match the Java declaration exactly or the lookup
            // fails.
            const string __id = "printername.()Ljava/lang/String;";
            // Passing null for the argument pointer matches the empty parameter list in the
            // signature. The call is dispatched virtually on the Java side, so a Java override of
            // printername is the one that runs.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // TransferLocalRef hands the returned local reference to GetString, which releases it
            // after copying the text. Without this, every call would leak a JNI local reference.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload whose JNI signature (I) takes one Java int. The delay value is passed through
        /// unchanged, so any int, zero or negative included, reaches the Java method as given.
        /// </summary>
        [Register("printername", "(I)Ljava/lang/String;", "GetPrintername_IHandler")]
        public virtual unsafe global::System.String Printername(int delay)
        {
            const string __id = "printername.(I)Ljava/lang/String;";

            // stackalloc places the single-slot argument array on the managed stack. No heap
            // allocation is needed, and the array lives only until this method returns, which
            // outlasts the synchronous JNI call.
            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(delay);
            // The slot count must equal the number of parameters in the signature. Java reads
            // exactly one int from this array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as Printername(), bound to the Java method printerstatus with no arguments
        /// and a String result.
        /// </summary>
        [Register("printerstatus", "()Ljava/lang/String;", "GetPrinterstatusHandler")]
        public virtual unsafe global::System.String Printerstatus()
        {
            const string __id = "printerstatus.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes the int delay as the only Java argument. The string result is converted the same
        /// way as the no-argument overload, including freeing the returned local reference.
        /// </summary>
        [Register("printerstatus", "(I)Ljava/lang/String;", "GetPrinterstatus_IHandler")]
        public virtual unsafe global::System.String Printerstatus(int delay)
        {
            const string __id = "printerstatus.(I)Ljava/lang/String;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(delay);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The JNI signature ends in B, so the Java result is a signed byte. In C# that is mapped
        /// to sbyte, not byte.
        /// </summary>
        [Register("printerstatus_byte", "()B", "GetPrinterstatus_byteHandler")]
        public virtual unsafe sbyte Printerstatus_byte()
        {
            const string __id = "printerstatus_byte.()B";
            // The result comes back as a primitive, so no reference has to be freed. A Java byte
            // with bit pattern 0x80 arrives here as -128, and 0xFF arrives as -1. Callers that
            // want 0 to 255 must mask the value with 0xFF.
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, null);
        }

        /// <summary>
        /// Overload passing one int delay. Like the no-argument version, it returns the raw signed
        /// Java byte.
        /// </summary>
        [Register("printerstatus_byte", "(I)B", "GetPrinterstatus_byte_IHandler")]
        public virtual unsafe sbyte Printerstatus_byte(int delay)
        {
            const string __id = "printerstatus_byte.(I)B";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(delay);
            return _members.InstanceMethods.InvokeVirtualSByteMethod(__id, this, __args);
        }

        /// <summary>
        /// Two Java ints are sent in declared order, quantity first and copy second. Swapping the
        /// slot assignments below would silently swap their meaning on the Java side.
        /// </summary>
        [Register("printlabel", "(II)Ljava/lang/String;", "GetPrintlabel_IIHandler")]
        public virtual unsafe global::System.String Printlabel(int quantity, int copy)
        {
            const string __id = "printlabel.(II)Ljava/lang/String;";

            // The two-slot array matches the (II) signature. Index 0 must hold quantity and index
            // 1 must hold copy.
            var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(quantity);
            __args[1] = new global::Java.Interop.JniArgumentValue(copy);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The signature takes two ints followed by seven Strings, in the order x, y, ecc, cell,
        /// mode, rotation, model, mask, content, and returns a String.
        /// </summary>
        [Register("qrcode", "(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.String Qrcode(int x, int y, global::System.String ecc, global::System.String cell, global::System.String mode, global::System.String rotation, global::System.String model, global::System.String mask, global::System.String content)
        {
            const string __id = "qrcode.(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";

            // Each .NET string is copied into a new Java string local reference. The finally block
            // deletes all seven, whether the Java call returns or throws.
            IntPtr native_ecc = global::Android.Runtime.JNIEnv.NewString(ecc);
            IntPtr native_cell = global::Android.Runtime.JNIEnv.NewString(cell);
            IntPtr native_mode = global::Android.Runtime.JNIEnv.NewString(mode);
            IntPtr native_rotation = global::Android.Runtime.JNIEnv.NewString(rotation);
            IntPtr native_model = global::Android.Runtime.JNIEnv.NewString(model);
            IntPtr native_mask = global::Android.Runtime.JNIEnv.NewString(mask);
            IntPtr native_content = global::Android.Runtime.JNIEnv.NewString(content);
            // The try begins only after all seven references exist, so the finally block deletes
            // exactly the references that were created.
            try
            {
                // Nine slots match the nine Java parameters. Slots 2 to 8 carry the Java string
                // handles in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(x);
                __args[1] = new JniArgumentValue(y);
                __args[2] = new JniArgumentValue(native_ecc);
                __args[3] = new JniArgumentValue(native_cell);
                __args[4] = new JniArgumentValue(native_mode);
                __args[5] = new JniArgumentValue(native_rotation);
                __args[6] = new JniArgumentValue(native_model);
                __args[7] = new JniArgumentValue(native_mask);
                __args[8] = new JniArgumentValue(native_content);
                // The Java strings are still alive during this call because they are not deleted
                // until the finally block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Freeing local references matters because JNI limits how many can be live per
                // native frame. A method with seven string arguments would use up that budget
                // quickly if called in a loop.
                JNIEnv.DeleteLocalRef(native_ecc);
                JNIEnv.DeleteLocalRef(native_cell);
                JNIEnv.DeleteLocalRef(native_mode);
                JNIEnv.DeleteLocalRef(native_rotation);
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_mask);
                JNIEnv.DeleteLocalRef(native_content);
            }
        }

        /// <summary>
        /// Bound to the Java method queryprinter with no arguments. The result string is converted
        /// and its local reference released the same way as in Printername().
        /// </summary>
        [Register("queryprinter", "()Ljava/lang/String;", "GetQueryprinterHandler")]
        public virtual unsafe global::System.String Queryprinter()
        {
            const string __id = "queryprinter.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload passing a single int delay to queryprinter, converting the string result the
        /// same way.
        /// </summary>
        [Register("queryprinter", "(I)Ljava/lang/String;", "GetQueryprinter_IHandler")]
        public virtual unsafe global::System.String Queryprinter(int delay)
        {
            const string __id = "queryprinter.(I)Ljava/lang/String;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(delay);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The Java method restart takes nothing and returns void, so nothing is packed, converted
        /// or freed around the call.
        /// </summary>
        [Register("restart", "()V", "GetRestartHandler")]
        public virtual unsafe void Restart()
        {
            const string __id = "restart.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Sends two Java strings and receives a Java byte[] (signature [B). That array is copied
        /// into a new managed byte[].
        /// </summary>
        [Register("return_file_byte", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe byte[] Return_file_byte(global::System.String path, global::System.String filename)
        {
            const string __id = "return_file_byte.(Ljava/lang/String;Ljava/lang/String;)[B";

            // Both arguments become Java string local references. The finally block deletes them
            // after the call.
            IntPtr native_path = global::Android.Runtime.JNIEnv.NewString(path);
            IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_filename);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetArray copies the Java array's elements into a managed array of the given
                // element type and takes ownership of the returned local reference. The cast to
                // byte[] relies on typeof(byte) being passed.
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Only the argument references are deleted here. The result reference was already
                // handed to GetArray through TransferLocalRef.
                JNIEnv.DeleteLocalRef(native_path);
                JNIEnv.DeleteLocalRef(native_filename);
            }
        }

        /// <summary>
        /// Sends a Java string and a Java byte array and returns a Java string. The managed data
        /// array is mirrored into a Java array for the call and synchronised back afterwards.
        /// </summary>
        [Register("send_file_data", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetSend_file_data_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe global::System.String Send_file_data(global::System.String download_name, byte[] data)
        {
            const string __id = "send_file_data.(Ljava/lang/String;[B)Ljava/lang/String;";

            IntPtr native_download_name = global::Android.Runtime.JNIEnv.NewString(download_name);
            // NewArray makes a Java byte[] holding a copy of data. Java works on that copy, not on
            // the managed array itself.
            IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray(data);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_download_name);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_download_name);
                // The array reference is copied back and deleted only when data was non-null.
                if (data != null) {
                    // Copies the Java array's contents back into the managed data array. Any bytes
                    // the Java side changed during the call become visible to the caller, as with
                    // an in-out buffer.
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // Keeps the managed array reachable until the copy-back has finished, so it is not
                // collected while the Java call still runs.
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Passes two int coordinates and an Android Bitmap. The bitmap goes across as the handle
        /// of its existing Java object, so no pixel data is copied here.
        /// </summary>
        [Register("sendbitmap", "(IILandroid/graphics/Bitmap;)V", "GetSendbitmap_IILandroid_graphics_Bitmap_Handler")]
        public virtual unsafe void Sendbitmap(int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap)
        {
            const string __id = "sendbitmap.(IILandroid/graphics/Bitmap;)V";

            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(x_coordinates);
                __args[1] = new global::Java.Interop.JniArgumentValue(y_coordinates);
                // A null bitmap is sent as a zero handle, which Java sees as null. Otherwise the
                // handle of the Java peer behind the managed Bitmap is used.
                __args[2] = new global::Java.Interop.JniArgumentValue((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed Bitmap wrapper alive until the Java call returns. Otherwise it
                // could be collected after its handle was read, leaving Java holding a handle
                // whose peer is gone.
                GC.KeepAlive(original_bitmap);
            }
        }

        /// <summary>
        /// Same as the three-argument Sendbitmap, with a trailing int threshold passed as the
        /// fourth Java argument.
        /// </summary>
        [Register("sendbitmap", "(IILandroid/graphics/Bitmap;I)V", "GetSendbitmap_IILandroid_graphics_Bitmap_IHandler")]
        public virtual unsafe void Sendbitmap(int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap, int threshold)
        {
            const string __id = "sendbitmap.(IILandroid/graphics/Bitmap;I)V";

            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(x_coordinates);
                __args[1] = new global::Java.Interop.JniArgumentValue(y_coordinates);
                __args[2] = new global::Java.Interop.JniArgumentValue((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(threshold);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(original_bitmap);
            }
        }

        /// <summary>
        /// Passes coordinates, a bitmap handle and two ints, resize_width then resize_height, to
        /// the Java method sendbitmap_gray_resize.
        /// </summary>
        [Register("sendbitmap_gray_resize", "(IILandroid/graphics/Bitmap;II)V", "GetSendbitmap_gray_resize_IILandroid_graphics_Bitmap_IIHandler")]
        public virtual unsafe void Sendbitmap_gray_resize(int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap, int resize_width, int resize_height)
        {
            const string __id = "sendbitmap_gray_resize.(IILandroid/graphics/Bitmap;II)V";

            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new global::Java.Interop.JniArgumentValue(x_coordinates);
                __args[1] = new global::Java.Interop.JniArgumentValue(y_coordinates);
                __args[2] = new global::Java.Interop.JniArgumentValue((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(resize_width);
                __args[4] = new global::Java.Interop.JniArgumentValue(resize_height);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(original_bitmap);
            }
        }

        /// <summary>
        /// Same argument layout as Sendbitmap_gray_resize, but bound to the Java method
        /// sendbitmap_resize. Only the method id differs.
        /// </summary>
        [Register("sendbitmap_resize", "(IILandroid/graphics/Bitmap;II)V", "GetSendbitmap_resize_IILandroid_graphics_Bitmap_IIHandler")]
        public virtual unsafe void Sendbitmap_resize(int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap, int resize_width, int resize_height)
        {
            const string __id = "sendbitmap_resize.(IILandroid/graphics/Bitmap;II)V";

            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new global::Java.Interop.JniArgumentValue(x_coordinates);
                __args[1] = new global::Java.Interop.JniArgumentValue(y_coordinates);
                __args[2] = new global::Java.Interop.JniArgumentValue((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(resize_width);
                __args[4] = new global::Java.Interop.JniArgumentValue(resize_height);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(original_bitmap);
            }
        }

        /// <summary>
        /// Named in the Register attribute of Printername(). The delegate is created once and kept
        /// in a static field, so native code keeps calling a live delegate that the garbage
        /// collector will not reclaim.
        /// </summary>
        static Delegate GetPrinternameHandler()
        {
            // Lazy creation: the first call builds the wrapper, and later calls return the cached
            // one.
            if (cb_printername == null)
                cb_printername = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Printername));
            return cb_printername;
        }

        /// <summary>
        /// Runs when Java calls printername on an object whose managed peer is this class. It
        /// forwards the call to the virtual managed method, so a C# override is honoured.
        /// </summary>
        static IntPtr n_Printername(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the handle belongs to the Java caller's frame. The
            // managed lookup must not free it.
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is wrapped in a new Java string reference, which is returned to
            // Java as the method's result.
            return JNIEnv.NewString (__this.Printername ());
        }

        /// <summary>
        /// Caches the callback for the int overload of printername. Its delegate takes the extra
        /// int after the environment and object pointers.
        /// </summary>
        static Delegate GetPrintername_IHandler()
        {
            if (cb_printername_I == null)
                cb_printername_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Printername_I));
            return cb_printername_I;
        }

        /// <summary>
        /// Forwards Java's int argument unchanged to Printername(int) and returns the resulting
        /// string as a new Java reference.
        /// </summary>
        static IntPtr n_Printername_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Printername (delay));
        }

        /// <summary>
        /// Caches the callback for printerstatus with no arguments, in the same way as the
        /// printername handler.
        /// </summary>
        static Delegate GetPrinterstatusHandler()
        {
            if (cb_printerstatus == null)
                cb_printerstatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Printerstatus));
            return cb_printerstatus;
        }

        /// <summary>
        /// Converts the managed status string into a Java string for the Java caller.
        /// </summary>
        static IntPtr n_Printerstatus(IntPtr jnienv, IntPtr native__this)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Printerstatus ());
        }

        /// <summary>
        /// Caches the callback for the int overload of printerstatus.
        /// </summary>
        static Delegate GetPrinterstatus_IHandler()
        {
            if (cb_printerstatus_I == null)
                cb_printerstatus_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Printerstatus_I));
            return cb_printerstatus_I;
        }

        static IntPtr n_Printerstatus_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Printerstatus (delay));
        }

        /// <summary>
        /// The delegate returns sbyte, matching the B return type of the Java signature.
        /// </summary>
        static Delegate GetPrinterstatus_byteHandler()
        {
            if (cb_printerstatus_byte == null)
                cb_printerstatus_byte = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_B(n_Printerstatus_byte));
            return cb_printerstatus_byte;
        }

        /// <summary>
        /// The sbyte is returned straight to Java as a primitive, so no reference is created or
        /// freed.
        /// </summary>
        static sbyte n_Printerstatus_byte(IntPtr jnienv, IntPtr native__this)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A managed override's return value reaches Java without any range conversion.
            return __this.Printerstatus_byte ();
        }

        /// <summary>
        /// Caches the callback for the int overload of printerstatus_byte.
        /// </summary>
        static Delegate GetPrinterstatus_byte_IHandler()
        {
            if (cb_printerstatus_byte_I == null)
                cb_printerstatus_byte_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_B(n_Printerstatus_byte_I));
            return cb_printerstatus_byte_I;
        }

        static sbyte n_Printerstatus_byte_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Printerstatus_byte (delay);
        }

        /// <summary>
        /// Caches the callback taking two ints and returning a string, matching printlabel's (II)
        /// signature.
        /// </summary>
        static Delegate GetPrintlabel_IIHandler()
        {
            if (cb_printlabel_II == null)
                cb_printlabel_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_L(n_Printlabel_II));
            return cb_printlabel_II;
        }

        /// <summary>
        /// quantity and copy arrive in Java's argument order and are passed to Printlabel in that
        /// same order.
        /// </summary>
        static IntPtr n_Printlabel_II(IntPtr jnienv, IntPtr native__this, int quantity, int copy)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Printlabel (quantity, copy));
        }

        /// <summary>
        /// Caches the callback for qrcode. Its delegate takes two ints and seven reference handles
        /// and returns a reference, matching the nine Java parameters.
        /// </summary>
        static Delegate GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILLLLLLL_L(n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns Java's seven string handles back into .NET strings before calling the managed
        /// Qrcode.
        /// </summary>
        static IntPtr n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_ecc, IntPtr native_cell, IntPtr native_mode, IntPtr native_rotation, IntPtr native_model, IntPtr native_mask, IntPtr native_content)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the text without freeing the caller's reference. The seven
            // handles stay valid for Java after this returns.
            string ecc = JNIEnv.GetString(native_ecc, JniHandleOwnership.DoNotTransfer);
            string cell = JNIEnv.GetString(native_cell, JniHandleOwnership.DoNotTransfer);
            string mode = JNIEnv.GetString(native_mode, JniHandleOwnership.DoNotTransfer);
            string rotation = JNIEnv.GetString(native_rotation, JniHandleOwnership.DoNotTransfer);
            string model = JNIEnv.GetString(native_model, JniHandleOwnership.DoNotTransfer);
            string mask = JNIEnv.GetString(native_mask, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString(native_content, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Qrcode (x, y, ecc, cell, mode, rotation, model, mask, content));
        }

        /// <summary>
        /// Caches the callback for queryprinter with no arguments.
        /// </summary>
        static Delegate GetQueryprinterHandler()
        {
            if (cb_queryprinter == null)
                cb_queryprinter = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Queryprinter));
            return cb_queryprinter;
        }

        /// <summary>
        /// Returns the managed query result to Java as a new string reference.
        /// </summary>
        static IntPtr n_Queryprinter(IntPtr jnienv, IntPtr native__this)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Queryprinter ());
        }

        /// <summary>
        /// Caches the callback for the int overload of queryprinter.
        /// </summary>
        static Delegate GetQueryprinter_IHandler()
        {
            if (cb_queryprinter_I == null)
                cb_queryprinter_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Queryprinter_I));
            return cb_queryprinter_I;
        }

        static IntPtr n_Queryprinter_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Queryprinter (delay));
        }

        /// <summary>
        /// Caches the void callback for restart. Its delegate has no return value, matching V in
        /// the signature.
        /// </summary>
        static Delegate GetRestartHandler()
        {
            if (cb_restart == null)
                cb_restart = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Restart));
            return cb_restart;
        }

        /// <summary>
        /// Only forwards the call to the managed Restart, since there are no arguments to convert
        /// and no result to return.
        /// </summary>
        static void n_Restart(IntPtr jnienv, IntPtr native__this)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Restart ();
        }

        /// <summary>
        /// Caches the callback for return_file_byte, which takes two references and returns one.
        /// </summary>
        static Delegate GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_));
            return cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings, calls the managed method, and returns its byte array to
        /// Java.
        /// </summary>
        static IntPtr n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a new Java byte[], whose reference becomes
            // the Java return value.
            return JNIEnv.NewArray (__this.Return_file_byte (path, filename));
        }

        /// <summary>
        /// Caches the callback for send_file_data. Its delegate takes two references, one string
        /// and one byte array, and returns a reference.
        /// </summary>
        static Delegate GetSend_file_data_Ljava_lang_String_arrayBHandler()
        {
            // The delegate type used here is the same one as for return_file_byte, since both
            // calls carry two references in and one out.
            if (cb_send_file_data_Ljava_lang_String_arrayB == null)
                cb_send_file_data_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Send_file_data_Ljava_lang_String_arrayB));
            return cb_send_file_data_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Mirrors the managed Send_file_data in reverse. The Java array is copied in, the managed
        /// call runs, and any changes are copied back out.
        /// </summary>
        static IntPtr n_Send_file_data_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_download_name, IntPtr native_data)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string download_name = JNIEnv.GetString(native_download_name, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed byte[]. The managed method
            // therefore changes a copy, not the Java array itself.
            byte[] data = (byte[]) JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result string is built before the copy-back, so the value returned to Java
            // reflects the call.
            var __ret = JNIEnv.NewString (__this.Send_file_data (download_name, data));
            // Writes the managed array's possibly changed contents into the caller's Java array.
            // Skipped when Java passed null, since there is nothing to update then.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        /// <summary>
        /// Caches the callback for the three-argument sendbitmap: two ints and one reference,
        /// returning void.
        /// </summary>
        static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_Handler()
        {
            if (cb_sendbitmap_IILandroid_graphics_Bitmap_ == null)
                cb_sendbitmap_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIL_V(n_Sendbitmap_IILandroid_graphics_Bitmap_));
            return cb_sendbitmap_IILandroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Runs when Java calls sendbitmap. It finds the managed peers of both the activity and the
        /// bitmap, then forwards the call.
        /// </summary>
        static void n_Sendbitmap_IILandroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Looks up or creates a managed Bitmap wrapper for the Java handle without taking
            // ownership of it. A zero handle gives null.
            global::Android.Graphics.Bitmap original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_original_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap);
        }

        /// <summary>
        /// Caches the callback for sendbitmap with a trailing int threshold.
        /// </summary>
        static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_IHandler()
        {
            if (cb_sendbitmap_IILandroid_graphics_Bitmap_I == null)
                cb_sendbitmap_IILandroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILI_V(n_Sendbitmap_IILandroid_graphics_Bitmap_I));
            return cb_sendbitmap_IILandroid_graphics_Bitmap_I;
        }

        static void n_Sendbitmap_IILandroid_graphics_Bitmap_I(IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int threshold)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_original_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap, threshold);
        }

        /// <summary>
        /// Caches the callback for sendbitmap_gray_resize: two ints, a bitmap reference and two
        /// more ints.
        /// </summary>
        static Delegate GetSendbitmap_gray_resize_IILandroid_graphics_Bitmap_IIHandler()
        {
            if (cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II == null)
                cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILII_V(n_Sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II));
            return cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II;
        }

        static void n_Sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II(IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int resize_width, int resize_height)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_original_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.Sendbitmap_gray_resize (x_coordinates, y_coordinates, original_bitmap, resize_width, resize_height);
        }

        /// <summary>
        /// Caches the callback for sendbitmap_resize. It uses the same delegate shape as
        /// sendbitmap_gray_resize, because the two signatures are identical.
        /// </summary>
        static Delegate GetSendbitmap_resize_IILandroid_graphics_Bitmap_IIHandler()
        {
            if (cb_sendbitmap_resize_IILandroid_graphics_Bitmap_II == null)
                cb_sendbitmap_resize_IILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILII_V(n_Sendbitmap_resize_IILandroid_graphics_Bitmap_II));
            return cb_sendbitmap_resize_IILandroid_graphics_Bitmap_II;
        }

        static void n_Sendbitmap_resize_IILandroid_graphics_Bitmap_II(IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int resize_width, int resize_height)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_original_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.Sendbitmap_resize (x_coordinates, y_coordinates, original_bitmap, resize_width, resize_height);
        }

        /// <summary>
        /// Caches the callback for sendcommand, which takes one reference, a byte array, and
        /// returns a reference.
        /// </summary>
        static Delegate GetSendcommand_arrayBHandler()
        {
            if (cb_sendcommand_arrayB == null)
                cb_sendcommand_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Sendcommand_arrayB));
            return cb_sendcommand_arrayB;
        }

        /// <summary>
        /// Copies the Java message bytes into a managed array, calls Sendcommand, and synchronises
        /// any changes back to the Java array.
        /// </summary>
        static IntPtr n_Sendcommand_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer keeps the Java caller's array reference valid. The managed side only
            // reads a copy of its bytes.
            byte[] message = (byte[]) JNIEnv.GetArray(native_message, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.NewString (__this.Sendcommand (message));
            // Copies the managed message back so that changes made by a managed override reach the
            // Java array. Skipped when Java passed a null array.
            if (message != null)
                JNIEnv.CopyArray(message, native_message);
            return __ret;
        }
    }
}
