/*
 * Lets C# call Java methods of the activity's Java peer, and lets Java reach C# overrides of them.
 * The methods cover file download helpers, PDF page counts, bitmap conversions, feed commands and
 * opening a USB port. Each public virtual wrapper packs its arguments as JNI values, calls the
 * Java method by name and signature through _members, and converts the result back. Most wrappers
 * also have a static n_ callback that Java invokes, which rebuilds managed objects from raw
 * handles and calls the wrapper, and a Get...Handler getter that creates that callback's delegate
 * once and caches it in a cb_ field.
 */
using System;
using System.IO;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Graphics;
using Android.Hardware.Usb;
using Java.IO;

namespace Com.Example.Tscdll
{
    public partial class TSCUSBActivity : Activity, Java.Lang.IRunnable
    {
        /// <summary>
        /// Register gives the Java method name, its JNI signature (two String parameters, String
        /// result) and the name of the handler getter that the runtime asks for when a Java
        /// subclass needs a native callback.
        /// </summary>
        [Register("downloadfile_absolutePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadfile_absolutePath(string path, string Store_name)
        {
            // Each managed string becomes a new JNI local reference that this method owns. Both
            // are released in the finally block.
            IntPtr native_path = JNIEnv.NewString(path);
            IntPtr native_store_name = JNIEnv.NewString(Store_name);
            try
            {
                // The stack buffer holds one slot per parameter in the signature, two here. Slots
                // must follow the signature's parameter order, or Java receives the arguments
                // swapped.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(native_path);
                args[1] = new Java.Interop.JniArgumentValue(native_store_name);
                // The lookup key is the Java method name, a dot, then the exact JNI signature. A
                // mismatch with the Java class is only found at run time, when the method cannot
                // be resolved.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadfile_absolutePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
                // TransferLocalRef lets GetString take the returned local reference, copy the Java
                // string into a managed string and release the reference, so no separate delete is
                // needed for the result.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Freeing the argument references in finally means an exception thrown by the Java
                // method still releases them.
                JNIEnv.DeleteLocalRef(native_path);
                JNIEnv.DeleteLocalRef(native_store_name);
            }
        }

        /// <summary>
        /// Creates the native callback delegate the first time the runtime asks for it and returns
        /// the cached instance afterwards. Holding it in a static field keeps the delegate
        /// reachable, so the collector cannot reclaim it while Java holds its function pointer.
        /// </summary>
        private static Delegate GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler()
        {
            if (cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
                cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
            return cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for the Context, Uri, String overload of downloadpcx. It finds the
        /// managed instance behind the Java object, wraps the argument handles and forwards to the
        /// virtual Downloadpcx, so a C# override runs instead of the Java body.
        /// </summary>
        private static IntPtr n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
        {
            // DoNotTransfer because the Java caller still owns these references. Taking ownership
            // would free them while Java can still use them.
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ctx = Java.Lang.Object.GetObject<Android.Content.Context>(native_ctx, JniHandleOwnership.DoNotTransfer);
            var uri = Java.Lang.Object.GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new Java string, and its local reference is
            // handed back to Java as the native method's return value.
            return JNIEnv.NewString(self.Downloadpcx(ctx, uri, filename));
        }

        /// <summary>
        /// This is the three-argument overload, with JNI signature (Context, Uri, String) returning
        /// String. It is told apart from the one-string overload only by that signature.
        /// </summary>
        [Register("downloadpcx", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadpcx(Android.Content.Context ctx, Android.Net.Uri uri, string filename)
        {
            IntPtr native_filename = JNIEnv.NewString(filename);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
                // A null context or URI is sent as a zero handle, which Java receives as a null
                // reference.
                args[0] = new Java.Interop.JniArgumentValue(ctx == null ? IntPtr.Zero : ctx.Handle);
                args[1] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : uri.Handle);
                args[2] = new Java.Interop.JniArgumentValue(native_filename);
                // Only the file name needed a new local reference. The context and URI are passed
                // with the handles their wrappers already hold, so nothing extra is allocated for
                // them.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadpcx.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the string reference is deleted here. The handles for ctx and uri belong to
                // their wrappers and must not be freed by this method.
                JNIEnv.DeleteLocalRef(native_filename);
                // The argument buffer holds only raw handles, so nothing else keeps ctx and uri
                // reachable. Without KeepAlive the wrappers could be collected and their handles
                // released while Java is still running.
                GC.KeepAlive(ctx);
                GC.KeepAlive(uri);
            }
        }

        /// <summary>
        /// Caches the delegate for the one-string downloadpcx overload separately from the
        /// three-argument one, because each overload has its own Java signature and native
        /// registration.
        /// </summary>
        private static Delegate GetDownloadpcx_Ljava_lang_String_Handler()
        {
            if (cb_downloadpcx_Ljava_lang_String_ == null)
                cb_downloadpcx_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Downloadpcx_Ljava_lang_String_));
            return cb_downloadpcx_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for downloadpcx(String). The file name is copied into a managed string
        /// before the managed override is called, so the override never touches the raw handle.
        /// </summary>
        private static IntPtr n_Downloadpcx_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Downloadpcx(filename));
        }

        /// <summary>
        /// The single-string form of downloadpcx. Unlike the other overload, it passes no context
        /// or URI.
        /// </summary>
        [Register("downloadpcx", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadpcx(string filename)
        {
            // With only one reference to free, the try/finally exists solely to delete this
            // string.
            IntPtr native_filename = JNIEnv.NewString(filename);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(native_filename);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadpcx.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_filename);
            }
        }

        /// <summary>
        /// Caches the delegate for the Context, Uri, String overload of downloadttf. It follows the
        /// same lazy pattern as the downloadpcx handlers.
        /// </summary>
        private static Delegate GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler()
        {
            if (cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
                cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
            return cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this for downloadttf with context, URI and file name. It rebuilds the three
        /// arguments from their handles without taking ownership, then calls the virtual wrapper.
        /// </summary>
        private static IntPtr n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ctx = Java.Lang.Object.GetObject<Android.Content.Context>(native_ctx, JniHandleOwnership.DoNotTransfer);
            var uri = Java.Lang.Object.GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Downloadttf(ctx, uri, filename));
        }

        /// <summary>
        /// This downloadttf overload shares its argument layout with the matching downloadpcx
        /// overload; only the Java method name in the lookup key differs.
        /// </summary>
        [Register("downloadttf", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadttf(Android.Content.Context ctx, Android.Net.Uri uri, string filename)
        {
            IntPtr native_filename = JNIEnv.NewString(filename);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
                // Context and URI go into the first two slots, matching their order in the
                // signature. Null becomes a zero handle.
                args[0] = new Java.Interop.JniArgumentValue(ctx == null ? IntPtr.Zero : ctx.Handle);
                args[1] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : uri.Handle);
                args[2] = new Java.Interop.JniArgumentValue(native_filename);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadttf.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_filename);
                // KeepAlive on ctx and uri ends their guaranteed lifetime only after the Java call
                // returns.
                GC.KeepAlive(ctx);
                GC.KeepAlive(uri);
            }
        }

        /// <summary>
        /// Delegate for the one-string downloadttf overload. It is created on first request and
        /// then reused.
        /// </summary>
        private static Delegate GetDownloadttf_Ljava_lang_String_Handler()
        {
            if (cb_downloadttf_Ljava_lang_String_ == null)
                cb_downloadttf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Downloadttf_Ljava_lang_String_));
            return cb_downloadttf_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry point for downloadttf(String). It forwards the copied file name to the
        /// managed method and returns the result as a fresh Java string.
        /// </summary>
        private static IntPtr n_Downloadttf_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Downloadttf(filename));
        }

        /// <summary>
        /// downloadttf with only a file name: one String in, one String out.
        /// </summary>
        [Register("downloadttf", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Ljava_lang_String_Handler")]
        public virtual unsafe string Downloadttf(string filename)
        {
            // The new local reference is deleted in finally even if the Java method throws.
            IntPtr native_filename = JNIEnv.NewString(filename);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(native_filename);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("downloadttf.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_filename);
            }
        }

        /// <summary>
        /// The delegate takes only the environment and instance pointers and returns a reference,
        /// because formfeed has no parameters.
        /// </summary>
        private static Delegate GetFormfeedHandler()
        {
            if (cb_formfeed == null)
                cb_formfeed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Formfeed));
            return cb_formfeed;
        }

        /// <summary>
        /// Java calls this for formfeed. With no arguments to unwrap, it only resolves the managed
        /// instance and converts the returned string.
        /// </summary>
        private static IntPtr n_Formfeed(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Formfeed());
        }

        /// <summary>
        /// formfeed takes no parameters and returns a Java String, as its signature
        /// ()Ljava/lang/String; shows.
        /// </summary>
        [Register("formfeed", "()Ljava/lang/String;", "GetFormfeedHandler")]
        public virtual unsafe string Formfeed()
        {
            // With no parameters, null is passed instead of an argument buffer, so no local
            // references need cleanup and no try/finally is used.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("formfeed.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the delegate for getPDFPageCountbyFile, whose callback returns an int rather than
        /// a reference.
        /// </summary>
        private static Delegate GetGetPDFPageCountbyFile_Ljava_io_File_Handler()
        {
            if (cb_getPDFPageCountbyFile_Ljava_io_File_ == null)
                cb_getPDFPageCountbyFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetPDFPageCountbyFile_Ljava_io_File_));
            return cb_getPDFPageCountbyFile_Ljava_io_File_;
        }

        /// <summary>
        /// The callback returns the int from the managed method directly. A primitive needs no JNI
        /// reference.
        /// </summary>
        private static int n_GetPDFPageCountbyFile_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_file)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var file = Java.Lang.Object.GetObject<Java.IO.File>(native_file, JniHandleOwnership.DoNotTransfer);
            return self.GetPDFPageCountbyFile(file);
        }

        /// <summary>
        /// Register ties getPDFPageCountbyFile, with a java.io.File parameter and int result, to
        /// its handler getter.
        /// </summary>
        [Register("getPDFPageCountbyFile", "(Ljava/io/File;)I", "GetGetPDFPageCountbyFile_Ljava_io_File_Handler")]
        public virtual unsafe int GetPDFPageCountbyFile(Java.IO.File file)
        {
            // The try/finally here only keeps the File wrapper alive. There is no local reference
            // to delete, because the file's own handle is passed.
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(file == null ? IntPtr.Zero : file.Handle);
                // InvokeVirtualInt32Method returns the Java int as a C# int, so there is no result
                // reference to take ownership of or free.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPDFPageCountbyFile.(Ljava/io/File;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// Handler getter for the Context and Uri overload of getPDFPageCountbyPath, which returns
        /// an int.
        /// </summary>
        private static Delegate GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler()
        {
            if (cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ == null)
                cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_));
            return cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_;
        }

        /// <summary>
        /// Java calls this with context and URI handles. Both are wrapped without ownership
        /// transfer before the int-returning managed method is called.
        /// </summary>
        private static int n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ctx = Java.Lang.Object.GetObject<Android.Content.Context>(native_ctx, JniHandleOwnership.DoNotTransfer);
            var uri = Java.Lang.Object.GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            return self.GetPDFPageCountbyPath(ctx, uri);
        }

        /// <summary>
        /// This overload takes a Context and a Uri instead of a path string. The String overload
        /// below shares its Java name.
        /// </summary>
        [Register("getPDFPageCountbyPath", "(Landroid/content/Context;Landroid/net/Uri;)I", "GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler")]
        public virtual unsafe int GetPDFPageCountbyPath(Android.Content.Context ctx, Android.Net.Uri uri)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(ctx == null ? IntPtr.Zero : ctx.Handle);
                args[1] = new Java.Interop.JniArgumentValue(uri == null ? IntPtr.Zero : uri.Handle);
                // The page count comes straight back as an int. Both argument handles stay owned
                // by their wrappers.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPDFPageCountbyPath.(Landroid/content/Context;Landroid/net/Uri;)I", this, args);
            }
            finally
            {
                GC.KeepAlive(ctx);
                GC.KeepAlive(uri);
            }
        }

        /// <summary>
        /// Caches the delegate for the String overload of getPDFPageCountbyPath.
        /// </summary>
        private static Delegate GetGetPDFPageCountbyPath_Ljava_lang_String_Handler()
        {
            if (cb_getPDFPageCountbyPath_Ljava_lang_String_ == null)
                cb_getPDFPageCountbyPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetPDFPageCountbyPath_Ljava_lang_String_));
            return cb_getPDFPageCountbyPath_Ljava_lang_String_;
        }

        /// <summary>
        /// The file name handle is copied into a managed string before forwarding, and the int
        /// result is returned to Java unchanged.
        /// </summary>
        private static int n_GetPDFPageCountbyPath_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
            return self.GetPDFPageCountbyPath(filename);
        }

        /// <summary>
        /// The String form of getPDFPageCountbyPath. It shares the Java name with the Context and
        /// Uri overload and differs only by signature.
        /// </summary>
        [Register("getPDFPageCountbyPath", "(Ljava/lang/String;)I", "GetGetPDFPageCountbyPath_Ljava_lang_String_Handler")]
        public virtual unsafe int GetPDFPageCountbyPath(string filename)
        {
            IntPtr native_filename = JNIEnv.NewString(filename);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(native_filename);
                // The argument slot holds the new string reference, which the finally block
                // releases after the call returns or throws.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPDFPageCountbyPath.(Ljava/lang/String;)I", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_filename);
            }
        }

        /// <summary>
        /// Caches the delegate for gray2Binary, which takes and returns a Bitmap.
        /// </summary>
        private static Delegate GetGray2Binary_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_gray2Binary_Landroid_graphics_Bitmap_ == null)
                cb_gray2Binary_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Gray2Binary_Landroid_graphics_Bitmap_));
            return cb_gray2Binary_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Java calls this with a Bitmap handle. The managed result Bitmap has to be turned back
        /// into a JNI handle for the caller.
        /// </summary>
        private static IntPtr n_Gray2Binary_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var graymap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_graymap, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle yields a local reference to the result Bitmap's Java object for
            // Java to receive, or zero when the result is null.
            return JNIEnv.ToLocalJniHandle(self.Gray2Binary(graymap));
        }

        /// <summary>
        /// gray2Binary maps one Bitmap to another, per the signature (Bitmap)Bitmap.
        /// </summary>
        [Register("gray2Binary", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2Binary_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe Android.Graphics.Bitmap Gray2Binary(Android.Graphics.Bitmap graymap)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(graymap == null ? IntPtr.Zero : graymap.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("gray2Binary.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, args);
                // GetObject with TransferLocalRef wraps the returned reference as a managed Bitmap
                // and takes ownership of it, so the caller receives a usable object and the local
                // reference is not leaked.
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the input Bitmap wrapper alive while Java reads from its handle.
                GC.KeepAlive(graymap);
            }
        }

        /// <summary>
        /// Delegate cache for gray2halftone, which has the same Bitmap-in, Bitmap-out shape as
        /// gray2Binary.
        /// </summary>
        private static Delegate GetGray2halftone_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_gray2halftone_Landroid_graphics_Bitmap_ == null)
                cb_gray2halftone_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Gray2halftone_Landroid_graphics_Bitmap_));
            return cb_gray2halftone_Landroid_graphics_Bitmap_;
        }

        private static IntPtr n_Gray2halftone_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var graymap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_graymap, JniHandleOwnership.DoNotTransfer);
            // The returned Bitmap goes back to Java as a local handle created from its managed
            // wrapper.
            return JNIEnv.ToLocalJniHandle(self.Gray2halftone(graymap));
        }

        /// <summary>
        /// gray2halftone converts a Bitmap into another Bitmap, with JNI signature (Bitmap)Bitmap.
        /// </summary>
        [Register("gray2halftone", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2halftone_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe Android.Graphics.Bitmap Gray2halftone(Android.Graphics.Bitmap graymap)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(graymap == null ? IntPtr.Zero : graymap.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("gray2halftone.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, args);
                // The Java result is wrapped as a managed Bitmap that owns the returned reference.
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(graymap);
            }
        }

        /// <summary>
        /// Delegate cache for lineGrey. It is created once, then returned on every later request.
        /// </summary>
        private static Delegate GetLineGrey_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_lineGrey_Landroid_graphics_Bitmap_ == null)
                cb_lineGrey_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_LineGrey_Landroid_graphics_Bitmap_));
            return cb_lineGrey_Landroid_graphics_Bitmap_;
        }

        private static IntPtr n_LineGrey_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_image)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var image = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_image, JniHandleOwnership.DoNotTransfer);
            // The managed method's Bitmap is converted to a local handle for the Java caller.
            return JNIEnv.ToLocalJniHandle(self.LineGrey(image));
        }

        /// <summary>
        /// lineGrey takes a Bitmap named image and returns a Bitmap, matching the (Bitmap)Bitmap
        /// signature.
        /// </summary>
        [Register("lineGrey", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetLineGrey_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe Android.Graphics.Bitmap LineGrey(Android.Graphics.Bitmap image)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(image == null ? IntPtr.Zero : image.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("lineGrey.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, args);
                // Ownership of the returned reference passes to the new managed Bitmap wrapper.
                return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(image);
            }
        }

        /// <summary>
        /// mopen returns nothing, so its callback delegate takes only the environment and instance
        /// pointers and returns void.
        /// </summary>
        private static Delegate GetMopenHandler()
        {
            if (cb_mopen == null)
                cb_mopen = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Mopen));
            return cb_mopen;
        }

        /// <summary>
        /// Java calls this for mopen. It resolves the instance and calls the managed method; there
        /// is no result to convert.
        /// </summary>
        private static void n_Mopen(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Mopen();
        }

        /// <summary>
        /// mopen has the signature ()V: no parameters and no return value.
        /// </summary>
        [Register("mopen", "()V", "GetMopenHandler")]
        public virtual unsafe void Mopen()
        {
            // A void call with no argument buffer, so there are no references to free and no
            // finally block.
            _members.InstanceMethods.InvokeVirtualVoidMethod("mopen.()V", this, null);
        }

        /// <summary>
        /// Delegate cache for msendbythread, which has the same no-argument, void shape as mopen.
        /// </summary>
        private static Delegate GetMsendbythreadHandler()
        {
            if (cb_msendbythread == null)
                cb_msendbythread = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Msendbythread));
            return cb_msendbythread;
        }

        private static void n_Msendbythread(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Msendbythread();
        }

        /// <summary>
        /// msendbythread has no parameters and no result, so any effect it has stays on the Java
        /// side.
        /// </summary>
        [Register("msendbythread", "()V", "GetMsendbythreadHandler")]
        public virtual unsafe void Msendbythread()
        {
            // The Java method is called by its name and ()V signature with a null argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod("msendbythread.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for nobackfeed, which takes no arguments and returns a string.
        /// </summary>
        private static Delegate GetNobackfeedHandler()
        {
            if (cb_nobackfeed == null)
                cb_nobackfeed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Nobackfeed));
            return cb_nobackfeed;
        }

        private static IntPtr n_Nobackfeed(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string result is turned into a new Java string reference for the caller.
            return JNIEnv.NewString(self.Nobackfeed());
        }

        /// <summary>
        /// nobackfeed has the same ()Ljava/lang/String; shape as formfeed.
        /// </summary>
        [Register("nobackfeed", "()Ljava/lang/String;", "GetNobackfeedHandler")]
        public virtual unsafe string Nobackfeed()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("nobackfeed.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler getter for open, which takes no arguments and returns void.
        /// </summary>
        private static Delegate GetOpenHandler()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Open));
            return cb_open;
        }

        private static void n_Open(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Open();
        }

        [Register("open", "()V", "GetOpenHandler")]
        public virtual unsafe void Open()
        {
            // The Java open method is called with no arguments; nothing is returned or cleaned up.
            _members.InstanceMethods.InvokeVirtualVoidMethod("open.()V", this, null);
        }

        /// <summary>
        /// Caches the delegate for openport, whose callback takes two object handles and returns a
        /// string reference.
        /// </summary>
        private static Delegate GetOpenport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_Handler()
        {
            if (cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_ == null)
                cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_));
            return cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_;
        }

        /// <summary>
        /// Java calls this with a UsbManager and a UsbDevice handle. Both are wrapped without
        /// taking ownership before the virtual Openport is called.
        /// </summary>
        private static IntPtr n_Openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_(IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_device)
        {
            var self = Java.Lang.Object.GetObject<TSCUSBActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var manager = Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbManager>(native_manager, JniHandleOwnership.DoNotTransfer);
            var device = Java.Lang.Object.GetObject<Android.Hardware.Usb.UsbDevice>(native_device, JniHandleOwnership.DoNotTransfer);
            // The string returned by the managed method becomes a new Java string for the caller.
            return JNIEnv.NewString(self.Openport(manager, device));
        }

        /// <summary>
        /// openport takes a UsbManager and a UsbDevice, in that order, and returns a Java String.
        /// </summary>
        [Register("openport", "(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;)Ljava/lang/String;", "GetOpenport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_Handler")]
        public virtual unsafe string Openport(Android.Hardware.Usb.UsbManager manager, Android.Hardware.Usb.UsbDevice device)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // Manager and device fill the two slots in signature order. A null for either is
                // passed to Java as null.
                args[0] = new Java.Interop.JniArgumentValue(manager == null ? IntPtr.Zero : manager.Handle);
                args[1] = new Java.Interop.JniArgumentValue(device == null ? IntPtr.Zero : device.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("openport.(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // KeepAlive on manager and device stops their wrappers from being collected, and
                // their handles released, before the Java call has finished.
                GC.KeepAlive(manager);
                GC.KeepAlive(device);
            }
        }
    }
}
