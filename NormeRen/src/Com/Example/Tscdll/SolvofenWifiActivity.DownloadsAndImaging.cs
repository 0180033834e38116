/*
 * Bridges a set of Java methods on this activity to managed code in both directions. Each public
 * virtual method packs its arguments into JNI values, calls the Java method by name and signature,
 * and turns the returned reference back into a managed string, bitmap or int. Each static n_
 * method is the reverse path: Java calls it with raw JNI handles, and it wraps them as managed
 * objects before calling the virtual method, so a managed override runs. The static Get...Handler
 * methods build and cache the delegates for that reverse path, and the Register attributes tie
 * each Java name and signature to its handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	public partial class SolvofenWifiActivity : global::Android.App.Activity
	{

		/// <summary>
		/// Called from Java with the thread's JNI environment, the Java instance and two argument
		/// references. The caller owns those references, which is why every conversion here uses
		/// DoNotTransfer and none of them is deleted.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_Store_name)
		{
			// Finds or creates the managed peer for the calling Java instance, so the virtual call
			// below dispatches to a managed subclass override when one exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference, handed back as the JNI
			// return value for the JVM to release when the native call returns.
			return JNIEnv.NewString (__this.Downloadfile_absolutePath (file, Store_name));
		}

		/// <summary>
		/// Binds this member to the Java method downloadfile_absolutePath taking a File and a
		/// String and returning a String. The third value names the static method that supplies the
		/// callback delegate when a managed subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("downloadfile_absolutePath", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadfile_absolutePath (global::Java.IO.File file, string Store_name)
		{
			// The Java string is created before the try block, so the finally block only deletes a
			// reference that was actually created.
			IntPtr native_Store_name = JNIEnv.NewString (Store_name);
			try {
				// The argument array lives on the stack, one slot per parameter, and must follow
				// the signature order: File first, String second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as a zero handle, which the Java method
				// receives as null.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native_Store_name);
				// The lookup key is the Java method name, a dot and its JNI signature. When the
				// runtime type is a managed subclass, the call goes non-virtually to the Java
				// implementation, so a managed override calling base does not loop back into
				// itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile_absolutePath.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets the conversion take over the returned local reference and
				// release it after copying the characters, so the result needs no separate delete.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally so a Java exception cannot leak the argument string. Local
				// references are limited per native frame and would pile up if this ran in a
				// managed loop.
				JNIEnv.DeleteLocalRef (native_Store_name);
				// Keeps the managed File wrapper reachable until the call has finished, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive (file);
			}
		}

		static Delegate GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built on first request and stored in the field, so later requests reuse the same
			// delegate. CreateDelegate wraps the marshal method so an exception thrown in managed
			// code is dealt with at the JNI boundary.
			if (cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_));
			return cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the File overload, except that both arguments arrive as Java strings and
		/// are copied into managed strings before the virtual call.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_Store_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadfile_absolutePath (path, Store_name));
		}

		[global::Android.Runtime.Register ("downloadfile_absolutePath", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadfile_absolutePath (string path, string Store_name)
		{
			// Each string argument gets its own local reference, placed in __args in signature
			// order (path, then Store_name) and released together in the finally block.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_Store_name = JNIEnv.NewString (Store_name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_Store_name);
				// This key differs from the File overload only in its first parameter type. Java
				// tells overloads apart by signature, so the key must match the Register attribute
				// above character for character.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile_absolutePath.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_Store_name);
			}
		}

		/// <summary>
		/// The delegate type name encodes the native shape: P for the environment and instance
		/// pointers, three L for the Context, Uri and filename references, and _L for a reference
		/// result.
		/// </summary>
		static Delegate GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
			return cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Context and Uri references as peers of their bound managed types without
		/// taking ownership, then passes them to the virtual Downloadpcx.
		/// </summary>
		static IntPtr n_Downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadpcx (ctx, uri, filename));
		}

		[global::Android.Runtime.Register ("downloadpcx", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadpcx (global::Android.Content.Context ctx, global::Android.Net.Uri uri, string filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// Three slots in signature order: context handle, Uri handle, then the filename
				// string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadpcx.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the filename reference was created in this method, so it is the only one
				// deleted. ctx and uri belong to their wrappers and are just kept alive until
				// after the call.
				JNIEnv.DeleteLocalRef (native_filename);
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Single-string overload: _JniMarshal_PPL_L carries one object reference in and one out,
		/// alongside the two pointers.
		/// </summary>
		static Delegate GetDownloadpcx_Ljava_lang_String_Handler ()
		{
			if (cb_downloadpcx_Ljava_lang_String_ == null)
				cb_downloadpcx_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Downloadpcx_Ljava_lang_String_));
			return cb_downloadpcx_Ljava_lang_String_;
		}

		static IntPtr n_Downloadpcx_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadpcx (filename));
		}

		[global::Android.Runtime.Register ("downloadpcx", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadpcx_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadpcx (string filename)
		{
			// One parameter, one slot. The filename reference is created before try and released
			// after the call, whether or not the call throws.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadpcx.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Downloadttf follows Downloadpcx step for step and differs only in the Java method name
		/// used in the keys and the attribute.
		/// </summary>
		static Delegate GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_));
			return cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		}

		static IntPtr n_Downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadttf (ctx, uri, filename));
		}

		/// <summary>
		/// Keep this signature string in step with the Java method. A mismatch makes the method
		/// lookup fail rather than pick another overload.
		/// </summary>
		[global::Android.Runtime.Register ("downloadttf", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadttf (global::Android.Content.Context ctx, global::Android.Net.Uri uri, string filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (native_filename);
				// The overloads share the name downloadttf, but the signature part of the key
				// resolves this call to the Context/Uri version.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadttf.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		static Delegate GetDownloadttf_Ljava_lang_String_Handler ()
		{
			if (cb_downloadttf_Ljava_lang_String_ == null)
				cb_downloadttf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Downloadttf_Ljava_lang_String_));
			return cb_downloadttf_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filename, calls the virtual Downloadttf, and returns the result as a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_Downloadttf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Downloadttf (filename));
		}

		[global::Android.Runtime.Register ("downloadttf", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadttf_Ljava_lang_String_Handler")]
		public virtual unsafe string Downloadttf (string filename)
		{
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
		/// _JniMarshal_PP_L: only the environment and instance pointers come in and one reference
		/// goes out, because formfeed takes no parameters.
		/// </summary>
		static Delegate GetFormfeedHandler ()
		{
			if (cb_formfeed == null)
				cb_formfeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Formfeed));
			return cb_formfeed;
		}

		static IntPtr n_Formfeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Formfeed ());
		}

		[global::Android.Runtime.Register ("formfeed", "()Ljava/lang/String;", "GetFormfeedHandler")]
		public virtual unsafe string Formfeed ()
		{
			// With no parameters, the argument pointer is null rather than an empty stack array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formfeed.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// _JniMarshal_PPL_I returns a plain int, so the page count crosses JNI as a value, with no
		/// reference to create or release.
		/// </summary>
		static Delegate GetGetPDFPageCountbyFile_Ljava_io_File_Handler ()
		{
			if (cb_getPDFPageCountbyFile_Ljava_io_File_ == null)
				cb_getPDFPageCountbyFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetPDFPageCountbyFile_Ljava_io_File_));
			return cb_getPDFPageCountbyFile_Ljava_io_File_;
		}

		static int n_GetPDFPageCountbyFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// Returned unchanged, since Java int and C# int are both 32-bit signed.
			return __this.GetPDFPageCountbyFile (file);
		}

		[global::Android.Runtime.Register ("getPDFPageCountbyFile", "(Ljava/io/File;)I", "GetGetPDFPageCountbyFile_Ljava_io_File_Handler")]
		public virtual unsafe int GetPDFPageCountbyFile (global::Java.IO.File file)
		{
			// No Java string is created for a File argument, so the finally block only keeps the
			// wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The int from Java is returned as is, including any negative value, without
				// further checks.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyFile.(Ljava/io/File;)I", this, __args);
			} finally {
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLL_I: two object references (Context and Uri) in, int out.
		/// </summary>
		static Delegate GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_));
			return cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_;
		}

		static int n_GetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return __this.GetPDFPageCountbyPath (ctx, uri);
		}

		[global::Android.Runtime.Register ("getPDFPageCountbyPath", "(Landroid/content/Context;Landroid/net/Uri;)I", "GetGetPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe int GetPDFPageCountbyPath (global::Android.Content.Context ctx, global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyPath.(Landroid/content/Context;Landroid/net/Uri;)I", this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, because their handles were
				// copied into __args without any added reference.
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		static Delegate GetGetPDFPageCountbyPath_Ljava_lang_String_Handler ()
		{
			if (cb_getPDFPageCountbyPath_Ljava_lang_String_ == null)
				cb_getPDFPageCountbyPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetPDFPageCountbyPath_Ljava_lang_String_));
			return cb_getPDFPageCountbyPath_Ljava_lang_String_;
		}

		/// <summary>
		/// The string overload of getPDFPageCountbyPath has the same name as the Context/Uri one.
		/// Its separate handler and signature keep the two routes apart.
		/// </summary>
		static int n_GetPDFPageCountbyPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return __this.GetPDFPageCountbyPath (filename);
		}

		[global::Android.Runtime.Register ("getPDFPageCountbyPath", "(Ljava/lang/String;)I", "GetGetPDFPageCountbyPath_Ljava_lang_String_Handler")]
		public virtual unsafe int GetPDFPageCountbyPath (string filename)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// The filename reference is still alive while Java runs this call and is deleted
				// only afterwards in finally.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPDFPageCountbyPath.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Bitmap overloads return an object reference, so the delegate ends in _L and the marshal
		/// method must produce a handle for Java.
		/// </summary>
		static Delegate GetGray2Binary_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_gray2Binary_Landroid_graphics_Bitmap_ == null)
				cb_gray2Binary_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Gray2Binary_Landroid_graphics_Bitmap_));
			return cb_gray2Binary_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_Gray2Binary_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned bitmap's Java
			// object, while the managed wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.Gray2Binary (graymap));
		}

		[global::Android.Runtime.Register ("gray2Binary", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2Binary_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap Gray2Binary (global::Android.Graphics.Bitmap graymap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graymap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2Binary.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				// GetObject with TransferLocalRef reuses the existing managed peer for the
				// returned Java object or makes a new one, and consumes the call's local reference
				// either way.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLI_L: environment, instance, one bitmap reference, one int, reference
		/// result. For example, a Java call gray2Binary(bmp, 128) arrives here with threshold 128
		/// as a raw int.
		/// </summary>
		static Delegate GetGray2Binary_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_gray2Binary_Landroid_graphics_Bitmap_I == null)
				cb_gray2Binary_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_Gray2Binary_Landroid_graphics_Bitmap_I));
			return cb_gray2Binary_Landroid_graphics_Bitmap_I;
		}

		static IntPtr n_Gray2Binary_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap, int threshold)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			// threshold needs no conversion and goes straight into the virtual call alongside the
			// wrapped bitmap.
			return JNIEnv.ToLocalJniHandle (__this.Gray2Binary (graymap, threshold));
		}

		[global::Android.Runtime.Register ("gray2Binary", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "GetGray2Binary_Landroid_graphics_Bitmap_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap Gray2Binary (global::Android.Graphics.Bitmap graymap, int threshold)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graymap).Handle);
				__args [1] = new JniArgumentValue (threshold);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2Binary.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		/// <summary>
		/// Same shape as the one-argument gray2Binary handler: one bitmap reference in, one bitmap
		/// reference out.
		/// </summary>
		static Delegate GetGray2halftone_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_gray2halftone_Landroid_graphics_Bitmap_ == null)
				cb_gray2halftone_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Gray2halftone_Landroid_graphics_Bitmap_));
			return cb_gray2halftone_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_Gray2halftone_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_graymap)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var graymap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_graymap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gray2halftone (graymap));
		}

		[global::Android.Runtime.Register ("gray2halftone", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetGray2halftone_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap Gray2halftone (global::Android.Graphics.Bitmap graymap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((graymap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) graymap).Handle);
				// Calls gray2halftone, which has no threshold parameter, so the argument array
				// holds only the bitmap handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gray2halftone.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (graymap);
			}
		}

		/// <summary>
		/// lineGrey follows the bitmap-in, bitmap-out pattern. Only the Java method name in the
		/// delegate, attribute and key differs.
		/// </summary>
		static Delegate GetLineGrey_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_lineGrey_Landroid_graphics_Bitmap_ == null)
				cb_lineGrey_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_LineGrey_Landroid_graphics_Bitmap_));
			return cb_lineGrey_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_LineGrey_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineGrey (image));
		}

		[global::Android.Runtime.Register ("lineGrey", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetLineGrey_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap LineGrey (global::Android.Graphics.Bitmap image)
		{
			// The image wrapper is kept alive in finally for the whole call, since only its raw
			// handle is in the argument array.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("lineGrey.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// No-argument handler like formfeed's. The string result is created on the managed side
		/// and returned as a new local reference.
		/// </summary>
		static Delegate GetNobackfeedHandler ()
		{
			if (cb_nobackfeed == null)
				cb_nobackfeed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Nobackfeed));
			return cb_nobackfeed;
		}

		static IntPtr n_Nobackfeed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nobackfeed ());
		}

		[global::Android.Runtime.Register ("nobackfeed", "()Ljava/lang/String;", "GetNobackfeedHandler")]
		public virtual unsafe string Nobackfeed ()
		{
			// A null argument pointer is passed because nobackfeed has no parameters. The returned
			// reference is consumed by GetString on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("nobackfeed.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
