/*
 * Bridges a set of Java instance and static methods on this activity's Java object into C#, and
 * lets Java call back into C# overrides of them. Calls run in two directions. From C#, each
 * virtual method packs its arguments into a stack array of JNI values and invokes the Java method
 * through _members by its name and JNI descriptor, then turns the returned handle into a managed
 * value. From Java, a registered handler hands back a cached delegate over an n_ method, which
 * wraps the raw handles and calls the virtual C# method. Every call frees the local references it
 * created and keeps argument peers alive until the Java call returns.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Nio.Channels;
using Java.Util;

namespace Com.Example.Tscdll
{
	public partial class SOLVOFENActivity : Activity
	{
		/// <summary>
		/// Entry point Java uses for the File/String overload. Handles are wrapped with
		/// DoNotTransfer because Java still owns the references it passed. The virtual method is
		/// called so that a C# override, if any, supplies the result, which is then turned into a
		/// new Java string handed back to Java.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_Store_name)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var file = Java.Lang.Object.GetObject<Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// A null Java string handle arrives here as a null C# string.
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadfile_absolutePath (file, Store_name));
		}

		/// <summary>
		/// The JNI descriptor reads as one File and one String in, one String out. The third
		/// argument names the static method that supplies the callback delegate for Java-side
		/// dispatch.
		/// </summary>
		[Register ("downloadfile_absolutePath", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadfile_absolutePath (Java.IO.File? file, string? Store_name)
		{
			// The Java string is created before the try, so the finally can delete this local
			// reference on every path. Repeated calls would otherwise keep filling the local
			// reference table.
			IntPtr native_Store_name = JNIEnv.NewString (Store_name);
			try {
				// One slot per Java parameter, in the descriptor's order. Swapping slots would
				// pass a String where Java expects a File.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null File is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native_Store_name);
				// The "name.descriptor" key picks which of the two downloadfile_absolutePath
				// overloads runs. It must match the Java signature exactly or the method lookup
				// fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile_absolutePath.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString consume and free the returned local reference. A
				// null Java result becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_Store_name);
				// Keeps the managed File peer reachable until the Java call has returned, so its
				// handle cannot be collected while Java still uses it.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Builds the callback delegate on first request and caches it in a static field; later
		/// requests return the same delegate. The marshal type _PPLL_L matches n_ at 55: env and
		/// this pointers, two object references, an object reference returned.
		/// </summary>
		static Delegate GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_));
			return cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for the String/String overload. Both strings are copied into managed
		/// strings before the virtual call.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_Store_name)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadfile_absolutePath (path, Store_name));
		}

		/// <summary>
		/// Same Java name as the overload registered above; only the descriptor, two Strings
		/// instead of File and String, tells them apart.
		/// </summary>
		[Register ("downloadfile_absolutePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadfile_absolutePath (string? path, string? Store_name)
		{
			// Both local string references are created up front and both are deleted in the
			// finally, whether or not the Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_Store_name = JNIEnv.NewString (Store_name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_Store_name);
				// The descriptor in this key must stay in step with the Register attribute above,
				// or Java and C# would refer to different overloads.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile_absolutePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_Store_name);
			}
		}

		/// <summary>
		/// Traces _PPLLL_L as env and this pointers, then ctx, uri and filename as three
		/// references, returning a reference. This is the exact parameter list of n_ at 87.
		/// </summary>
		static Delegate GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
			return cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Context and Uri handles as managed peers without taking ownership, reads the
		/// filename, and returns the virtual method's string as a new Java string.
		/// </summary>
		static IntPtr n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = Java.Lang.Object.GetObject<Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadpcx (ctx, uri, filename));
		}

		/// <summary>
		/// The descriptor reads as a Context, a Uri and a String in, one String out.
		/// </summary>
		[Register ("downloadpcx", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadpcx (Android.Content.Context? ctx, Android.Net.Uri? uri, string? filename)
		{
			// Only the filename needs a new local reference; ctx and uri already carry handles of
			// their own.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null ctx or uri is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (native_filename);
				// Selects the three-argument downloadpcx, not the one-string overload further
				// down.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadpcx.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the filename reference. ctx and uri were not created here, so they are
				// only kept alive until the call ends, not deleted.
				JNIEnv.DeleteLocalRef (native_filename);
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Delegate for the one-string downloadpcx overload. _PPL_L means env, this and one
		/// reference in, one reference out.
		/// </summary>
		static Delegate GetDownloadpcx_Ljava_lang_String_Handler ()
		{
			if (cb_downloadpcx_Ljava_lang_String_ == null)
				cb_downloadpcx_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Downloadpcx_Ljava_lang_String_));
			return cb_downloadpcx_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry: converts the filename and returns the C# result as a new Java string.
		/// </summary>
		static IntPtr n_Downloadpcx_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadpcx (filename));
		}

		/// <summary>
		/// Same Java name as the three-argument form; the single-String descriptor keeps the two
		/// overloads apart.
		/// </summary>
		[Register ("downloadpcx", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadpcx (string? filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// No objects other than the filename string are passed, so there is nothing to
				// keep alive, only the string to free.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadpcx.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Mirrors the downloadpcx handler pattern for downloadttf with Context, Uri and String.
		/// </summary>
		static Delegate GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
			return cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps ctx and uri as peers owned by Java, reads filename, and returns the override's
		/// string to Java.
		/// </summary>
		static IntPtr n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = Java.Lang.Object.GetObject<Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadttf (ctx, uri, filename));
		}

		/// <summary>
		/// The descriptor is the same shape as downloadpcx's three-argument form; only the Java
		/// method name differs.
		/// </summary>
		[Register ("downloadttf", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadttf (Android.Content.Context? ctx, Android.Net.Uri? uri, string? filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// Three slots ordered ctx, uri, filename, matching the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (native_filename);
				// Looks up downloadttf by name and full descriptor, then calls it on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadttf.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the filename reference; ctx and uri are only kept reachable until here.
				JNIEnv.DeleteLocalRef (native_filename);
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Caches the delegate for the one-string downloadttf overload.
		/// </summary>
		static Delegate GetDownloadttf_Ljava_lang_String_Handler ()
		{
			if (cb_downloadttf_Ljava_lang_String_ == null)
				cb_downloadttf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Downloadttf_Ljava_lang_String_));
			return cb_downloadttf_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for the one-string downloadttf.
		/// </summary>
		static IntPtr n_Downloadttf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadttf (filename));
		}

		/// <summary>
		/// The single-String descriptor separates this overload from the three-argument
		/// downloadttf.
		/// </summary>
		[Register ("downloadttf", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Ljava_lang_String_Handler")]
		public unsafe virtual string? Downloadttf (string? filename)
		{
			// Created before the try so the finally always frees it.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadttf.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// _PP_L carries only env and this, because formfeed takes no arguments.
		/// </summary>
		static Delegate GetFormfeedHandler ()
		{
			if (cb_formfeed == null)
				cb_formfeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Formfeed));
			return cb_formfeed;
		}

		/// <summary>
		/// Looks up the managed peer for the Java object and returns its string as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Formfeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Formfeed ());
		}

		/// <summary>
		/// The "()" in the descriptor means no parameters, so the call passes null instead of an
		/// argument array.
		/// </summary>
		[Register ("formfeed", "()Ljava/lang/String;", "GetFormfeedHandler")]
		public unsafe virtual string? Formfeed ()
		{
			// With no arguments, nothing is allocated that would need freeing or keeping alive.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formfeed.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static, with an empty handler name, so Java gets no callback into C# for this method and
		/// a C# subclass cannot override it from the Java side.
		/// </summary>
		[Register ("getHexString", "([B)Ljava/lang/String;", "")]
		public unsafe static string? GetHexString (byte[]? b)
		{
			// Copies the managed byte array into a new Java byte array.
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				// StaticMethods calls the method on the class, so no instance is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHexString.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When b is null no Java array was meant to be passed, so there is nothing to copy
				// back or delete.
				if (b != null) {
					// Copies the Java array's contents back into b, so any element Java changed
					// during the call shows up in the caller's array.
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// _PPL_I returns a plain int, so the n_ method needs no handle conversion for its result.
		/// </summary>
		static Delegate GetGetPDFPageCountbyFile_Ljava_io_File_Handler ()
		{
			if (cb_getPDFPageCountbyFile_Ljava_io_File_ == null)
				cb_getPDFPageCountbyFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetPDFPageCountbyFile_Ljava_io_File_));
			return cb_getPDFPageCountbyFile_Ljava_io_File_;
		}

		/// <summary>
		/// Wraps the File handle without owning it and returns the override's int unchanged.
		/// </summary>
		static int n_GetPDFPageCountbyFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var file = Java.Lang.Object.GetObject<Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return __this.GetPDFPageCountbyFile (file);
		}

		/// <summary>
		/// "(Ljava/io/File;)I" means one File in and a Java int out.
		/// </summary>
		[Register ("getPDFPageCountbyFile", "(Ljava/io/File;)I", "GetGetPDFPageCountbyFile_Ljava_io_File_Handler")]
		public unsafe virtual int GetPDFPageCountbyFile (Java.IO.File? file)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((Java.Lang.Object) file).Handle);
				// An int result comes back directly, with no reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyFile.(Ljava/io/File;)I", this, __args);
			} finally {
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Delegate for the Context/Uri overload of getPDFPageCountbyPath. _PPLL_I means two
		/// references in, an int out.
		/// </summary>
		static Delegate GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_));
			return cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps ctx and uri as Java-owned peers and passes the override's int straight back.
		/// </summary>
		static int n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = Java.Lang.Object.GetObject<Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = Java.Lang.Object.GetObject<Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return __this.GetPDFPageCountbyPath (ctx, uri);
		}

		/// <summary>
		/// Shares its Java name with the String overload below; the descriptors, Context and Uri
		/// versus String, pick the method.
		/// </summary>
		[Register ("getPDFPageCountbyPath", "(Landroid/content/Context;Landroid/net/Uri;)I", "GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public unsafe virtual int GetPDFPageCountbyPath (Android.Content.Context? ctx, Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((Java.Lang.Object) uri).Handle);
				// ctx and uri stay reachable through the finally until this call has returned.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyPath.(Landroid/content/Context;Landroid/net/Uri;)I", this, __args);
			} finally {
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Delegate for the one-String overload, marshalled with _PPL_I.
		/// </summary>
		static Delegate GetGetPDFPageCountbyPath_Ljava_lang_String_Handler ()
		{
			if (cb_getPDFPageCountbyPath_Ljava_lang_String_ == null)
				cb_getPDFPageCountbyPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetPDFPageCountbyPath_Ljava_lang_String_));
			return cb_getPDFPageCountbyPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filename handle to a managed string and returns the override's int.
		/// </summary>
		static int n_GetPDFPageCountbyPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return __this.GetPDFPageCountbyPath (filename);
		}

		/// <summary>
		/// The String-only descriptor keeps this overload distinct from the Context/Uri one above.
		/// </summary>
		[Register ("getPDFPageCountbyPath", "(Ljava/lang/String;)I", "GetGetPDFPageCountbyPath_Ljava_lang_String_Handler")]
		public unsafe virtual int GetPDFPageCountbyPath (string? filename)
		{
			// The only local reference this overload creates, freed in the finally.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyPath.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// _PPL_L here carries one Bitmap reference in and one Bitmap reference out.
		/// </summary>
		static Delegate GetGray2Binary_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_gray2Binary_Landroid_graphics_Bitmap_ == null)
				cb_gray2Binary_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Gray2Binary_Landroid_graphics_Bitmap_));
			return cb_gray2Binary_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap without owning it and hands the override's Bitmap back to Java
		/// as a local handle.
		/// </summary>
		static IntPtr n_Gray2Binary_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned Bitmap's Java
			// object; a null result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Gray2Binary (graymap));
		}

		/// <summary>
		/// The descriptor reads as one Bitmap in and one Bitmap out.
		/// </summary>
		[Register ("gray2Binary", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2Binary_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual Android.Graphics.Bitmap? Gray2Binary (Android.Graphics.Bitmap? graymap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((Java.Lang.Object) graymap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2Binary.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				// GetObject takes ownership of the returned local reference and yields a managed
				// Bitmap, or null when Java returned null.
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		static Delegate GetGray2Binary_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_gray2Binary_Landroid_graphics_Bitmap_I == null)
				cb_gray2Binary_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_Gray2Binary_Landroid_graphics_Bitmap_I));
			return cb_gray2Binary_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Forwards threshold unchanged; only the Bitmap needs wrapping.
		/// </summary>
		static IntPtr n_Gray2Binary_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap, int threshold)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gray2Binary (graymap, threshold));
		}

		/// <summary>
		/// "(Landroid/graphics/Bitmap;I)" adds an int to the one-argument gray2Binary, which is how
		/// Java tells the two overloads apart.
		/// </summary>
		[Register ("gray2Binary", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "GetGray2Binary_Landroid_graphics_Bitmap_IHandler")]
		public unsafe virtual Android.Graphics.Bitmap? Gray2Binary (Android.Graphics.Bitmap? graymap, int threshold)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((Java.Lang.Object) graymap).Handle);
				// The int goes straight into its slot; unlike strings it needs no local reference
				// or cleanup.
				__args [1] = new JniArgumentValue (threshold);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2Binary.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		/// <summary>
		/// Caches the delegate for gray2halftone, which has the same Bitmap-in, Bitmap-out shape.
		/// </summary>
		static Delegate GetGray2halftone_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_gray2halftone_Landroid_graphics_Bitmap_ == null)
				cb_gray2halftone_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Gray2halftone_Landroid_graphics_Bitmap_));
			return cb_gray2halftone_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java-owned Bitmap, calls the virtual method, and returns a local handle to its
		/// result.
		/// </summary>
		static IntPtr n_Gray2halftone_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gray2halftone (graymap));
		}

		/// <summary>
		/// The Java method is looked up by this exact name and descriptor.
		/// </summary>
		[Register ("gray2halftone", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2halftone_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual Android.Graphics.Bitmap? Gray2halftone (Android.Graphics.Bitmap? graymap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((Java.Lang.Object) graymap).Handle);
				// If the method lookup or the Java call throws, the finally still keeps graymap
				// alive until the exception leaves.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2halftone.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		/// <summary>
		/// Delegate for lineGrey, which takes and returns one Bitmap.
		/// </summary>
		static Delegate GetLineGrey_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_lineGrey_Landroid_graphics_Bitmap_ == null)
				cb_lineGrey_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_LineGrey_Landroid_graphics_Bitmap_));
			return cb_lineGrey_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The image handle stays owned by Java; only the returned Bitmap is turned into a new
		/// local handle.
		/// </summary>
		static IntPtr n_LineGrey_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var image = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineGrey (image));
		}

		/// <summary>
		/// A null image is sent to Java as a null reference.
		/// </summary>
		[Register ("lineGrey", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetLineGrey_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual Android.Graphics.Bitmap? LineGrey (Android.Graphics.Bitmap? image)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((Java.Lang.Object) image).Handle);
				// The returned reference is taken over by GetObject on the next line, so it is not
				// deleted in the finally.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("lineGrey.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Like formfeed, nobackfeed takes no arguments, so _PP_L carries only env and this.
		/// </summary>
		static Delegate GetNobackfeedHandler ()
		{
			if (cb_nobackfeed == null)
				cb_nobackfeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Nobackfeed));
			return cb_nobackfeed;
		}

		/// <summary>
		/// Returns the virtual Nobackfeed's string to Java as a new Java string.
		/// </summary>
		static IntPtr n_Nobackfeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nobackfeed ());
		}

	}
}
