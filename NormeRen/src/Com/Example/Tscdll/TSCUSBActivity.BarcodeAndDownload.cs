/*
 * Bridges C# and the Java methods of the printer activity through JNI, in both directions. Each
 * public wrapper turns its managed arguments into JNI values and calls the Java method by name and
 * signature through _members. It then turns the returned local reference back into a managed
 * string or Bitmap. Most Java methods also have a static Get…Handler method and an n_ callback,
 * which let Java call a managed override; the handler builds that callback's delegate once and
 * caches it in a static cb_ field. Every local reference the wrappers create is deleted in a
 * finally block, so none leaks when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {

	public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {

		/// <summary>
		/// Passes one string to the Java method WiFi_WPA and returns its string result. The third
		/// attribute argument names the handler that lets Java reach a managed override of this
		/// virtual method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("WiFi_WPA", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_WPA_Ljava_lang_String_Handler")]
		public unsafe virtual string WiFi_WPA (string? WPA)
		{
			// NewString creates a JNI local reference to a Java copy of the string. Local
			// references are a limited resource, so the finally block below releases this one.
			IntPtr native_WPA = global::Android.Runtime.JNIEnv.NewString (WPA);
			try {
				// The argument buffer is stack memory. It stays valid only for the duration of
				// this call, which is all JNI needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_WPA);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_WPA.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes GetString take ownership of the returned local reference
				// and release it after reading. The '!' only silences the compiler's null check
				// and does not prevent a null result when Java returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the call returns or throws, so the reference made above is freed on
				// both paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_WPA);
			}
		}

		/// <summary>
		/// Returns the delegate that Java invokes for a managed override of bar. The delegate is
		/// created on the first request, stored in the static cb_ field, and reused on later
		/// requests.
		/// </summary>
		static Delegate GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The null test makes the delegate lazy. It is wrapped by JNINativeWrapper only once
			// per process, and every later caller gets the cached instance.
			if (cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls bar. It maps the raw JNI handles back to managed objects and
		/// then runs the virtual Bar.
		/// </summary>
		static IntPtr n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_y, IntPtr native_width, IntPtr native_height)
		{
			// DoNotTransfer is used because the JVM caller owns these references for the length of
			// the call. Deleting them here would invalidate the caller's references.
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var x = JNIEnv.GetString (native_x, JniHandleOwnership.DoNotTransfer)!;
			var y = JNIEnv.GetString (native_y, JniHandleOwnership.DoNotTransfer)!;
			var width = JNIEnv.GetString (native_width, JniHandleOwnership.DoNotTransfer)!;
			var height = JNIEnv.GetString (native_height, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a managed subclass receives the
			// converted strings.
			var __ret = __this.Bar (x, y, width, height);
			// The new local reference is handed back to the JVM as the return value. It is not
			// deleted here, because the JVM takes it over when this callback returns.
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps the Java method bar, which takes four strings and returns a string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("bar", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string Bar (string? x, string? y, string? width, string? height)
		{
			// Four separate local references are created, one per argument. The finally block
			// releases all four.
			IntPtr native_x = global::Android.Runtime.JNIEnv.NewString (x);
			IntPtr native_y = global::Android.Runtime.JNIEnv.NewString (y);
			IntPtr native_width = global::Android.Runtime.JNIEnv.NewString (width);
			IntPtr native_height = global::Android.Runtime.JNIEnv.NewString (height);
			try {
				// The slot order must match the JNI signature: x, y, width, height. Swapping two
				// slots would pass the wrong strings without any error, because all four share the
				// same type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_x);
				__args [1] = new JniArgumentValue (native_y);
				__args [2] = new JniArgumentValue (native_width);
				__args [3] = new JniArgumentValue (native_height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bar.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned handle is consumed by GetString under TransferLocalRef, so no
				// separate delete is needed for it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the four argument references in the same order they were created. Order
				// does not matter for correctness.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_x);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_y);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_width);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_height);
			}
		}

		/// <summary>
		/// Supplies and caches the callback delegate for the nine-argument barcode method,
		/// following the same lazy pattern as the other handlers.
		/// </summary>
		static Delegate GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler ()
		{
			if (cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ == null)
				cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIIIIIL_L) n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_);
			return cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_;
		}

		/// <summary>
		/// JNI passes int parameters by value, so only the two string handles need converting. The
		/// seven ints go straight to the managed Barcode.
		/// </summary>
		static IntPtr n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_type, int height, int human_readable, int rotation, int narrow, int wide, IntPtr native__string)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer)!;
			// The @ prefix lets the Java parameter name string be used as a C# identifier.
			var @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Barcode (x, y, type, height, human_readable, rotation, narrow, wide, @string);
			return JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.RegisterAttribute ("barcode", "(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;", "GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler")]
		public unsafe virtual string Barcode (int x, int y, string? type, int height, int human_readable, int rotation, int narrow, int wide, string? @string)
		{
			IntPtr native_type = global::Android.Runtime.JNIEnv.NewString (type);
			IntPtr native__string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				// The nine slots follow the signature
				// (IILjava/lang/String;IIIIILjava/lang/String;). Slot 2 holds type, slot 8 holds
				// @string, and slots 0, 1 and 3–7 hold the ints in declaration order. Inserting a
				// parameter would shift every slot after it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_type);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (human_readable);
				__args [5] = new JniArgumentValue (rotation);
				__args [6] = new JniArgumentValue (narrow);
				__args [7] = new JniArgumentValue (wide);
				__args [8] = new JniArgumentValue (native__string);
				// The signature string picks this exact Java overload. A mismatch between it and
				// the slot contents is not detected before the Java side reads the arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("barcode.(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the two string references are freed here, because the int slots own no JNI
				// resources.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__string);
			}
		}

		/// <summary>
		/// Caches the callback delegate that lets Java reach a managed override of bitmap2Gray.
		/// </summary>
		static Delegate GetBitmap2Gray_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_bitmap2Gray_Landroid_graphics_Bitmap_ == null)
				cb_bitmap2Gray_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bitmap2Gray_Landroid_graphics_Bitmap_);
			return cb_bitmap2Gray_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap handle in its managed peer and hands it to the virtual
		/// Bitmap2Gray.
		/// </summary>
		static IntPtr n_Bitmap2Gray_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bmSrc)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bmSrc = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmSrc, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Bitmap2Gray (bmSrc);
			// ToLocalJniHandle makes a fresh local reference to the returned Bitmap for the JVM. A
			// null result is returned to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Sends a Bitmap to the Java method bitmap2Gray and wraps the Bitmap it returns. The input
		/// is passed by its existing handle, so no reference is created or deleted here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("bitmap2Gray", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetBitmap2Gray_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual global::Android.Graphics.Bitmap? Bitmap2Gray (global::Android.Graphics.Bitmap? bmSrc)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed Bitmap becomes a zero handle, which Java sees as null. Otherwise
				// the peer's own handle is used.
				__args [0] = new JniArgumentValue (bmSrc == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmSrc).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bitmap2Gray.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				// GetObject takes ownership of the returned local reference. The declared return
				// type allows null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps bmSrc reachable until the Java call has finished. Otherwise the GC could
				// collect the peer while its handle is still in use.
				GC.KeepAlive (bmSrc);
			}
		}

		/// <summary>
		/// Static wrapper for byteArrayToHex. The empty handler name means no managed callback is
		/// registered, so it cannot be overridden.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("byteArrayToHex", "([B)Ljava/lang/String;", "")]
		public unsafe static string? ByteArrayToHex (byte[]? a)
		{
			// NewArray copies the managed bytes into a new Java byte[] and returns a local
			// reference to it.
			IntPtr native_a = JNIEnv.NewArray (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_a);
				// Uses StaticMethods because the Java method has no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHex.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// After the call, the Java array is copied back into a, so any change Java made to
				// the bytes shows up in the caller's array. The cleanup only runs when a was not
				// null.
				if (a != null) {
					JNIEnv.CopyArray (native_a, a);
					JNIEnv.DeleteLocalRef (native_a);
				}
				GC.KeepAlive (a);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed callback of checkInfo, which takes no
		/// arguments and returns nothing.
		/// </summary>
		static Delegate GetCheckInfoHandler ()
		{
			if (cb_checkInfo == null)
				cb_checkInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckInfo);
			return cb_checkInfo;
		}

		/// <summary>
		/// Only the instance handle needs converting, because checkInfo has no parameters.
		/// </summary>
		static void n_CheckInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckInfo ();
		}

		/// <summary>
		/// Calls the void Java method checkInfo. The null argument pointer is valid because the
		/// signature ()V declares no parameters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("checkInfo", "()V", "GetCheckInfoHandler")]
		public unsafe virtual void CheckInfo ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkInfo.()V", this, null);
		}

		/// <summary>
		/// Same lazy delegate caching for clearbuffer's callback.
		/// </summary>
		static Delegate GetClearbufferHandler ()
		{
			if (cb_clearbuffer == null)
				cb_clearbuffer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clearbuffer);
			return cb_clearbuffer;
		}

		/// <summary>
		/// Runs the managed Clearbuffer and returns its string to Java as a new local reference.
		/// </summary>
		static IntPtr n_Clearbuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Clearbuffer ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Reads clearbuffer's string result in a single expression. TransferLocalRef releases the
		/// returned reference after conversion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clearbuffer", "()Ljava/lang/String;", "GetClearbufferHandler")]
		public unsafe virtual string Clearbuffer ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("clearbuffer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Caches the callback delegate for the no-argument closeport overload. It is kept in a
		/// different field from the int overload.
		/// </summary>
		static Delegate GetCloseportHandler ()
		{
			if (cb_closeport == null)
				cb_closeport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Closeport);
			return cb_closeport;
		}

		/// <summary>
		/// Dispatches Java's call of closeport() to the parameterless managed overload.
		/// </summary>
		static IntPtr n_Closeport (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Closeport ();
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps closeport(). Java tells the two overloads apart by the signature string,
		/// ()Ljava/lang/String; here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("closeport", "()Ljava/lang/String;", "GetCloseportHandler")]
		public unsafe virtual string Closeport ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("closeport.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Caches the callback delegate for closeport(int). Its delegate type differs from the
		/// no-argument overload because of the extra int.
		/// </summary>
		static Delegate GetCloseport_IHandler ()
		{
			if (cb_closeport_I == null)
				cb_closeport_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Closeport_I);
			return cb_closeport_I;
		}

		/// <summary>
		/// The int timeout arrives by value and is forwarded unchanged to the int overload.
		/// </summary>
		static IntPtr n_Closeport_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Closeport (timeout);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps closeport(int). The int needs no JNI reference, so there is no try/finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("closeport", "(I)Ljava/lang/String;", "GetCloseport_IHandler")]
		public unsafe virtual string Closeport (int timeout)
		{
			// One stack slot holds timeout, matching the (I) in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("closeport.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Caches the callback delegate for the three-argument downloadbmp overload.
		/// </summary>
		static Delegate GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_);
			return cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Context and Uri handles in managed peers and converts the filename handle to a
		/// string before the managed call.
		/// </summary>
		static IntPtr n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadbmp (ctx, uri, filename);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Passes a Context, a Uri and a filename to Java downloadbmp. Only the filename needs a
		/// new reference; the other two are passed by their existing handles.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadbmp", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadbmp (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri, string? filename)
		{
			IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null Context or Uri values become zero handles, so Java receives null for them.
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadbmp.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
				// Keeps ctx and uri alive until Java has finished with their handles.
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the single-string downloadbmp overload.
		/// </summary>
		static Delegate GetDownloadbmp_Ljava_lang_String_Handler ()
		{
			if (cb_downloadbmp_Ljava_lang_String_ == null)
				cb_downloadbmp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Downloadbmp_Ljava_lang_String_);
			return cb_downloadbmp_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's downloadbmp(String) call to the matching managed overload.
		/// </summary>
		static IntPtr n_Downloadbmp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadbmp (filename);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps downloadbmp(String). It is picked over the three-argument form by its signature
		/// string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadbmp", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadbmp (string? filename)
		{
			IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadbmp.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Caches the callback delegate for downloadfile(File, String).
		/// </summary>
		static Delegate GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_Ljava_io_File_Ljava_lang_String_ == null)
				cb_downloadfile_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_Ljava_io_File_Ljava_lang_String_);
			return cb_downloadfile_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the File handle to its managed peer and the name to a string before the managed
		/// call.
		/// </summary>
		static IntPtr n_Downloadfile_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadfile (file, filename);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps downloadfile with a java.io.File and a name. The File goes by its handle, and only
		/// the name gets a new reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadfile", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadfile (global::Java.IO.File? file, string? filename)
		{
			IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null file becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
				// Keeps the File peer reachable until the JNI call returns.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Caches the callback delegate for downloadfile(String, String). It shares a delegate type
		/// with the File overload because both take two references.
		/// </summary>
		static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both references are read as strings under DoNotTransfer, because the JVM caller still
		/// owns them.
		/// </summary>
		static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadfile (path, filename);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps downloadfile(String, String). Both arguments are new local references, freed in
		/// the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadfile (string? path, string? filename)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the three-string downloadfile overload.
		/// </summary>
		static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts path, filename and savename, in that order, before calling the three-string
		/// managed overload.
		/// </summary>
		static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename, IntPtr native_savename)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			var savename = JNIEnv.GetString (native_savename, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadfile (path, filename, savename);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps downloadfile(String, String, String). The slot order is path, filename, savename,
		/// matching the signature; the last slot carries savename.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadfile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadfile (string? path, string? filename, string? savename)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			IntPtr native_savename = global::Android.Runtime.JNIEnv.NewString (savename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_filename);
				__args [2] = new JniArgumentValue (native_savename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases all three argument references, even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_savename);
			}
		}

		/// <summary>
		/// Caches the callback delegate for downloadfile_absolutePath(File, String).
		/// </summary>
		static Delegate GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ == null)
				cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_);
			return cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the File handle and the Store_name string before the managed call.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_Store_name)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer)!;
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Downloadfile_absolutePath (file, Store_name);
			return JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Wraps downloadfile_absolutePath with a File and a name. Only Store_name needs a
		/// reference that must be released.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("downloadfile_absolutePath", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler")]
		public unsafe virtual string Downloadfile_absolutePath (global::Java.IO.File? file, string? Store_name)
		{
			IntPtr native_Store_name = global::Android.Runtime.JNIEnv.NewString (Store_name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null file is sent as a zero handle.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native_Store_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("downloadfile_absolutePath.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_Store_name);
				// Keeps the File peer alive for the length of the call.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Caches the callback delegate for downloadfile_absolutePath(String, String).
		/// </summary>
		static Delegate GetDownloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls the two-string downloadfile_absolutePath. Both handles stay
		/// owned by the JVM caller.
		/// </summary>
		static IntPtr n_Downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_Store_name)
		{
			var __this = global::Java.Lang.Object.GetObject<TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			var Store_name = JNIEnv.GetString (native_Store_name, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed two-string overload, whose result goes back to Java as a new local
			// reference.
			var __ret = __this.Downloadfile_absolutePath (path, Store_name);
			return JNIEnv.NewString (__ret);
		}
	}
}
