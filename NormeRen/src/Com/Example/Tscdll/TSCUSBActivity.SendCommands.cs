/*
 * Exposes the Java methods of a USB printer activity class to .NET, with a managed wrapper that
 * calls into Java over JNI and a static callback that Java can call back into. Each Java method
 * has up to three parts. A public virtual method marshals its arguments into JNI values and
 * invokes the Java method by name and signature. A static n_ callback turns JNI handles back into
 * managed objects, calls that virtual method, and marshals its result back to Java. A Get…Handler
 * builds the callback's delegate once and caches it in a cb_ field, and the Register attribute
 * ties each Java name and signature to that handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll;

public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {

	/// <summary>
	/// Maps this wrapper to the Java method "queryprinter" taking an int and returning a String,
	/// and names the handler the runtime asks for when a managed subclass overrides it.
	/// </summary>
	[global::Android.Runtime.Register ("queryprinter", "(I)Ljava/lang/String;", "GetQueryprinter_IHandler")]
	public virtual unsafe string? Queryprinter (int delay)
	{
		// The id is the Java method name, a dot, then its JNI signature; "(I)Ljava/lang/String;"
		// reads as one int in and a java.lang.String out, and it must match the Java method
		// exactly or lookup fails.
		const string __id = "queryprinter.(I)Ljava/lang/String;";
		// One argument slot per Java parameter, allocated on the stack so the call needs no heap
		// allocation; the slot count and order must match the signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (delay);
		// Virtual invocation dispatches to the most-derived Java implementation of queryprinter on
		// this object; the result comes back as a JNI local reference.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef lets GetString take ownership of the returned local reference and free
		// it after copying the Java string into a .NET string.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate for n_Restart on first request and caches it in cb_restart, so every
	/// later request returns the same delegate instead of wrapping again.
	/// </summary>
	static Delegate GetRestartHandler ()
	{
		if (cb_restart == null)
			cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Restart);
		return cb_restart;
	}

	/// <summary>
	/// Java reaches this when restart is called on an object whose managed type overrides Restart:
	/// it finds the managed peer, runs the virtual Restart and hands the result back as a Java
	/// string.
	/// </summary>
	static IntPtr n_Restart (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the handle for this belongs to the JNI caller and must not be
		// freed here; the ! asserts that a managed peer is found.
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString makes a new Java string from the managed result; that reference is what Java
		// receives as the method's return value.
		IntPtr __ret = JNIEnv.NewString (__this.Restart ());
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Registered as restart with signature "()Ljava/lang/String;", meaning no arguments and a
	/// String result.
	/// </summary>
	[global::Android.Runtime.Register ("restart", "()Ljava/lang/String;", "GetRestartHandler")]
	public virtual unsafe string? Restart ()
	{
		const string __id = "restart.()Ljava/lang/String;";
		// Restart has no parameters, so null is passed in place of an argument array.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// The delegate's shape matches n_Return_file_byte…: environment and object pointers, two
	/// reference arguments and a reference result.
	/// </summary>
	static Delegate GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_);
		return cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies both Java strings into .NET strings, runs the managed Return_file_byte, and returns
	/// its bytes as a new Java byte array.
	/// </summary>
	static IntPtr n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument handles belong to the Java caller, so DoNotTransfer leaves freeing them to
		// the JVM.
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
		// NewArray copies the managed bytes into a fresh Java array, so later changes to the
		// managed array do not reach Java.
		IntPtr __ret = JNIEnv.NewArray (__this.Return_file_byte (path, filename));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(Ljava/lang/String;Ljava/lang/String;)[B": two strings in, a byte array out.
	/// </summary>
	[global::Android.Runtime.Register ("return_file_byte", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe byte[] Return_file_byte (string? path, string? filename)
	{
		const string __id = "return_file_byte.(Ljava/lang/String;Ljava/lang/String;)[B";
		// Each NewString creates a local reference; both are deleted in the finally block so a
		// Java exception does not leave them behind.
		IntPtr native_path = JNIEnv.NewString (path);
		IntPtr native_filename = JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray copies the Java byte[] into a managed array and frees the returned local
			// reference; the cast is needed because GetArray returns an untyped Array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// Releasing local references right after the call keeps repeated calls from building
			// them up while the thread stays in managed code.
			JNIEnv.DeleteLocalRef (native_path);
			JNIEnv.DeleteLocalRef (native_filename);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Supplies the callback for run, the Java side of the IRunnable this class implements.
	/// </summary>
	static Delegate GetRunHandler ()
	{
		if (cb_run == null)
			cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
		return cb_run;
	}

	/// <summary>
	/// run returns void, so the callback only resolves the managed peer and calls Run, with no
	/// result to marshal.
	/// </summary>
	static void n_Run (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Run ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Run satisfies IRunnable and invokes Java's run "()V" on this activity.
	/// </summary>
	[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
	public virtual unsafe void Run ()
	{
		const string __id = "run.()V";
		// The void variant of the invocation is used because run has no return value to convert.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for n_Send_file_data…, built on the first request only.
	/// </summary>
	static Delegate GetSend_file_data_Ljava_lang_String_arrayBHandler ()
	{
		if (cb_send_file_data_Ljava_lang_String_arrayB == null)
			cb_send_file_data_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Send_file_data_Ljava_lang_String_arrayB);
		return cb_send_file_data_Ljava_lang_String_arrayB;
	}

	/// <summary>
	/// Copies the Java byte array into a managed one, runs the managed Send_file_data, and then
	/// copies that array back into the Java array so Java sees any changes the override made.
	/// </summary>
	static IntPtr n_Send_file_data_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_download_name, IntPtr native_data)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var download_name = JNIEnv.GetString (native_download_name, JniHandleOwnership.DoNotTransfer);
		// A null Java array yields null here, and the copy-back below is skipped.
		var data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.NewString (__this.Send_file_data (download_name, data));
		// Copy-back runs after the managed call, so writes the override made to data reach the
		// Java caller's array.
		if (data != null)
			JNIEnv.CopyArray (data, native_data);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(Ljava/lang/String;[B)Ljava/lang/String;": a String and a byte array in, a String
	/// out.
	/// </summary>
	[global::Android.Runtime.Register ("send_file_data", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetSend_file_data_Ljava_lang_String_arrayBHandler")]
	public virtual unsafe string? Send_file_data (string? download_name, byte[]? data)
	{
		const string __id = "send_file_data.(Ljava/lang/String;[B)Ljava/lang/String;";
		IntPtr native_download_name = JNIEnv.NewString (download_name);
		// Java receives a new Java array holding a copy of data, not data itself.
		IntPtr native_data = JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_download_name);
			__args [1] = new JniArgumentValue (native_data);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_download_name);
			if (data != null) {
				// Copies the Java array back into data so writes made by Java are seen by the
				// caller; for example, if Java sets element 0 of its copy to 7, data[0] is 7 after
				// return.
				JNIEnv.CopyArray (native_data, data);
				// The Java array's local reference is deleted only inside the null check, because
				// no array was created for null data.
				JNIEnv.DeleteLocalRef (native_data);
			}
			// Keeps data reachable until the copy-back and the Java call have both finished.
			GC.KeepAlive (data);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the without_delay variant; marshalling is the same as for
	/// send_file_data.
	/// </summary>
	static Delegate GetSend_file_data_without_delay_Ljava_lang_String_arrayBHandler ()
	{
		if (cb_send_file_data_without_delay_Ljava_lang_String_arrayB == null)
			cb_send_file_data_without_delay_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Send_file_data_without_delay_Ljava_lang_String_arrayB);
		return cb_send_file_data_without_delay_Ljava_lang_String_arrayB;
	}

	/// <summary>
	/// Mirrors n_Send_file_data…, including the copy-back of the managed array into the Java one
	/// after the managed call.
	/// </summary>
	static IntPtr n_Send_file_data_without_delay_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_download_name, IntPtr native_data)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var download_name = JNIEnv.GetString (native_download_name, JniHandleOwnership.DoNotTransfer);
		var data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.NewString (__this.Send_file_data_without_delay (download_name, data));
		if (data != null)
			JNIEnv.CopyArray (data, native_data);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same argument and result types as send_file_data; only the Java method name in the id
	/// differs.
	/// </summary>
	[global::Android.Runtime.Register ("send_file_data_without_delay", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetSend_file_data_without_delay_Ljava_lang_String_arrayBHandler")]
	public virtual unsafe string? Send_file_data_without_delay (string? download_name, byte[]? data)
	{
		const string __id = "send_file_data_without_delay.(Ljava/lang/String;[B)Ljava/lang/String;";
		IntPtr native_download_name = JNIEnv.NewString (download_name);
		// Java works on a copy of data; the finally block brings its contents back.
		IntPtr native_data = JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_download_name);
			__args [1] = new JniArgumentValue (native_data);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_download_name);
			if (data != null) {
				// Copy-back into data runs even when Java throws, because it sits in finally.
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
			GC.KeepAlive (data);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the three-argument sendbitmap overload: two ints and a Bitmap.
	/// </summary>
	static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_Handler ()
	{
		if (cb_sendbitmap_IILandroid_graphics_Bitmap_ == null)
			cb_sendbitmap_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendbitmap_IILandroid_graphics_Bitmap_);
		return cb_sendbitmap_IILandroid_graphics_Bitmap_;
	}

	/// <summary>
	/// The ints arrive as plain values and need no conversion; only the bitmap handle is turned
	/// into a managed object.
	/// </summary>
	static void n_Sendbitmap_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetObject returns the managed Bitmap wrapper for the Java handle; the ! asserts that one
		// is found.
		var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer)!;
		__this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(IILandroid/graphics/Bitmap;)V": two ints and a Bitmap in, nothing returned.
	/// </summary>
	[global::Android.Runtime.Register ("sendbitmap", "(IILandroid/graphics/Bitmap;)V", "GetSendbitmap_IILandroid_graphics_Bitmap_Handler")]
	public virtual unsafe void Sendbitmap (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap)
	{
		const string __id = "sendbitmap.(IILandroid/graphics/Bitmap;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x_coordinates);
			__args [1] = new JniArgumentValue (y_coordinates);
			// Passes the bitmap's existing JNI handle, or IntPtr.Zero (Java null) when no bitmap
			// is given; no new reference is created, so nothing is deleted afterwards.
			__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Bitmap wrapper reachable until Java returns, so its handle stays valid for
			// the whole call.
			GC.KeepAlive (original_bitmap);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the sendbitmap overload that adds an int threshold after the bitmap.
	/// </summary>
	static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_IHandler ()
	{
		if (cb_sendbitmap_IILandroid_graphics_Bitmap_I == null)
			cb_sendbitmap_IILandroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_V) n_Sendbitmap_IILandroid_graphics_Bitmap_I);
		return cb_sendbitmap_IILandroid_graphics_Bitmap_I;
	}

	/// <summary>
	/// Passes x, y and threshold straight through and wraps only the bitmap handle before calling
	/// the four-argument Sendbitmap.
	/// </summary>
	static void n_Sendbitmap_IILandroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int threshold)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer)!;
		__this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap, threshold);
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(IILandroid/graphics/Bitmap;I)V" separates this overload from the three-argument
	/// one on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("sendbitmap", "(IILandroid/graphics/Bitmap;I)V", "GetSendbitmap_IILandroid_graphics_Bitmap_IHandler")]
	public virtual unsafe void Sendbitmap (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap, int threshold)
	{
		const string __id = "sendbitmap.(IILandroid/graphics/Bitmap;I)V";
		try {
			// Four slots in the order x, y, bitmap, threshold, matching the signature; swapping
			// them would send values to the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x_coordinates);
			__args [1] = new JniArgumentValue (y_coordinates);
			__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
			__args [3] = new JniArgumentValue (threshold);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The bitmap stays reachable until the Java call is complete.
			GC.KeepAlive (original_bitmap);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the byte-array sendcommand; the string overload shares the Java name
	/// and differs only by signature.
	/// </summary>
	static Delegate GetSendcommand_arrayBHandler ()
	{
		if (cb_sendcommand_arrayB == null)
			cb_sendcommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_arrayB);
		return cb_sendcommand_arrayB;
	}

	/// <summary>
	/// Converts the Java byte array, runs the managed Sendcommand(byte[]), and copies any changes
	/// back into the Java array.
	/// </summary>
	static IntPtr n_Sendcommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var command = (byte[]?) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.NewString (__this.Sendcommand (command));
		// Copy-back only when the incoming Java array was not null.
		if (command != null)
			JNIEnv.CopyArray (command, native_command);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "([B)Ljava/lang/String;": a byte array in, a String out.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommand", "([B)Ljava/lang/String;", "GetSendcommand_arrayBHandler")]
	public virtual unsafe string? Sendcommand (byte[]? command)
	{
		const string __id = "sendcommand.([B)Ljava/lang/String;";
		// Java gets a new Java array copied from command; the finally block copies its contents
		// back.
		IntPtr native_command = JNIEnv.NewArray (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_command);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// For a null command nothing was allocated, so copy-back and deletion are both
			// skipped.
			if (command != null) {
				JNIEnv.CopyArray (native_command, command);
				JNIEnv.DeleteLocalRef (native_command);
			}
			GC.KeepAlive (command);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the String overload of sendcommand.
	/// </summary>
	static Delegate GetSendcommand_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommand_Ljava_lang_String_ == null)
			cb_sendcommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_Ljava_lang_String_);
		return cb_sendcommand_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string into .NET, runs the managed Sendcommand(string), and returns its
	/// result as a new Java string.
	/// </summary>
	static IntPtr n_Sendcommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printercommand)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var printercommand = JNIEnv.GetString (native_printercommand, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.Sendcommand (printercommand));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Both Sendcommand overloads take nullable reference types, so a bare null argument is
	/// ambiguous in C#; a typed value or a cast picks one.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommand", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_Ljava_lang_String_Handler")]
	public virtual unsafe string? Sendcommand (string? printercommand)
	{
		const string __id = "sendcommand.(Ljava/lang/String;)Ljava/lang/String;";
		// The local reference for the command string is freed in finally whatever the call's
		// outcome.
		IntPtr native_printercommand = JNIEnv.NewString (printercommand);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_printercommand);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_printercommand);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommandBig5; marshalling is the same string-in, string-out
	/// pattern as the other string commands.
	/// </summary>
	static Delegate GetSendcommandBig5_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandBig5_Ljava_lang_String_ == null)
			cb_sendcommandBig5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandBig5_Ljava_lang_String_);
		return cb_sendcommandBig5_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the message, runs the managed SendcommandBig5, and returns its result as a Java
	/// string.
	/// </summary>
	static IntPtr n_SendcommandBig5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.SendcommandBig5 (message));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "(Ljava/lang/String;)Ljava/lang/String;"; the string is passed to Java unchanged
	/// and any handling of its characters happens in the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommandBig5", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandBig5_Ljava_lang_String_Handler")]
	public virtual unsafe string? SendcommandBig5 (string? message)
	{
		const string __id = "sendcommandBig5.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the message's local reference after the call.
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommandGB2312.
	/// </summary>
	static Delegate GetSendcommandGB2312_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandGB2312_Ljava_lang_String_ == null)
			cb_sendcommandGB2312_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandGB2312_Ljava_lang_String_);
		return cb_sendcommandGB2312_Ljava_lang_String_;
	}

	/// <summary>
	/// Same shape as the Big5 callback, calling SendcommandGB2312 instead.
	/// </summary>
	static IntPtr n_SendcommandGB2312_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.SendcommandGB2312 (message));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// One String in, one String out, the same signature as sendcommandBig5 but a different Java
	/// method name.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommandGB2312", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandGB2312_Ljava_lang_String_Handler")]
	public virtual unsafe string? SendcommandGB2312 (string? message)
	{
		const string __id = "sendcommandGB2312.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommandUTF8.
	/// </summary>
	static Delegate GetSendcommandUTF8_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandUTF8_Ljava_lang_String_ == null)
			cb_sendcommandUTF8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandUTF8_Ljava_lang_String_);
		return cb_sendcommandUTF8_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the message and forwards to the managed SendcommandUTF8, returning its result to
	/// Java.
	/// </summary>
	static IntPtr n_SendcommandUTF8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.SendcommandUTF8 (message));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// String in, String out; the managed string becomes a Java string through NewString before the
	/// call.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommandUTF8", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandUTF8_Ljava_lang_String_Handler")]
	public virtual unsafe string? SendcommandUTF8 (string? message)
	{
		const string __id = "sendcommandUTF8.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommand_getstring.
	/// </summary>
	static Delegate GetSendcommand_getstring_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommand_getstring_Ljava_lang_String_ == null)
			cb_sendcommand_getstring_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_getstring_Ljava_lang_String_);
		return cb_sendcommand_getstring_Ljava_lang_String_;
	}

	/// <summary>
	/// Resolves the managed peer, converts the message and returns the override's string result to
	/// Java.
	/// </summary>
	static IntPtr n_Sendcommand_getstring_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.Sendcommand_getstring (message));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Hands the message to Java and returns the Java String result, or null when Java returns
	/// null.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommand_getstring", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_getstring_Ljava_lang_String_Handler")]
	public virtual unsafe string? Sendcommand_getstring (string? message)
	{
		const string __id = "sendcommand_getstring.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommand_largebyte.
	/// </summary>
	static Delegate GetSendcommand_largebyte_arrayBHandler ()
	{
		if (cb_sendcommand_largebyte_arrayB == null)
			cb_sendcommand_largebyte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_largebyte_arrayB);
		return cb_sendcommand_largebyte_arrayB;
	}

	/// <summary>
	/// Byte-array callback with copy-back, the same as n_Sendcommand_arrayB but calling
	/// Sendcommand_largebyte.
	/// </summary>
	static IntPtr n_Sendcommand_largebyte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var command = (byte[]?) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.NewString (__this.Sendcommand_largebyte (command));
		if (command != null)
			JNIEnv.CopyArray (command, native_command);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature "([B)Ljava/lang/String;", matching the byte-array sendcommand; only the Java name
	/// differs.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommand_largebyte", "([B)Ljava/lang/String;", "GetSendcommand_largebyte_arrayBHandler")]
	public virtual unsafe string? Sendcommand_largebyte (byte[]? command)
	{
		const string __id = "sendcommand_largebyte.([B)Ljava/lang/String;";
		// The whole command is copied into a new Java array before the call, and back again
		// afterwards.
		IntPtr native_command = JNIEnv.NewArray (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_command);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (command != null) {
				JNIEnv.CopyArray (native_command, command);
				JNIEnv.DeleteLocalRef (native_command);
			}
			GC.KeepAlive (command);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendcommand_without_delay.
	/// </summary>
	static Delegate GetSendcommand_without_delay_arrayBHandler ()
	{
		if (cb_sendcommand_without_delay_arrayB == null)
			cb_sendcommand_without_delay_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_without_delay_arrayB);
		return cb_sendcommand_without_delay_arrayB;
	}

	/// <summary>
	/// Copies the command in, runs Sendcommand_without_delay, and copies any changes back into the
	/// Java array.
	/// </summary>
	static IntPtr n_Sendcommand_without_delay_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var command = (byte[]?) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.NewString (__this.Sendcommand_without_delay (command));
		if (command != null)
			JNIEnv.CopyArray (command, native_command);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Byte array in, String out, with the same copy-in and copy-back handling as the other
	/// byte-array commands.
	/// </summary>
	[global::Android.Runtime.Register ("sendcommand_without_delay", "([B)Ljava/lang/String;", "GetSendcommand_without_delay_arrayBHandler")]
	public virtual unsafe string? Sendcommand_without_delay (byte[]? command)
	{
		const string __id = "sendcommand_without_delay.([B)Ljava/lang/String;";
		IntPtr native_command = JNIEnv.NewArray (command);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_command);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Copy-back and deletion happen only when a Java array was created for a non-null
			// command.
			if (command != null) {
				JNIEnv.CopyArray (native_command, command);
				JNIEnv.DeleteLocalRef (native_command);
			}
			GC.KeepAlive (command);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for sendfile, which takes a Context and a Uri and returns a String.
	/// </summary>
	static Delegate GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler ()
	{
		if (cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ == null)
			cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Landroid_content_Context_Landroid_net_Uri_);
		return cb_sendfile_Landroid_content_Context_Landroid_net_Uri_;
	}

	/// <summary>
	/// Wraps the Context and Uri handles as managed objects, runs the managed Sendfile, and returns
	/// its result as a new Java string.
	/// </summary>
	static IntPtr n_Sendfile_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both handles stay owned by the Java caller (DoNotTransfer); the ! asserts each resolves
		// to a managed object.
		var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer)!;
		var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.NewString (__this.Sendfile (ctx, uri));
		return __ret;
	}
#pragma warning restore 0169

}
