using System;
using System.Text;
using Java.Interop;
using Java.Lang;
using Java.IO;
using Java.Util;
using Java.Text;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Graphics;
using Android.OS;

namespace Com.Example.Tscdll {
public partial class SOLVOFENActivity : global::Android.App.Activity {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='WiFi_WEP' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("WiFi_WEP", "(ILjava/lang/String;)Ljava/lang/String;", "GetWiFi_WEP_ILjava_lang_String_Handler")]
	public unsafe virtual string WiFi_WEP (int number, string WEP)
	{
		const string __id = "WiFi_WEP.(ILjava/lang/String;)Ljava/lang/String;";
		// Makes a Java copy of WEP held by a JNI local reference; the finally block deletes it, so
		// repeated calls don't build up local references in the current JNI frame.
		IntPtr native_WEP = Android.Runtime.JNIEnv.NewString (WEP);
		try {
			// The argument buffer lives on the stack for this call only; slot order must follow
			// the Java parameter order, here the int first and the string handle second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (number);
			__args [1] = new JniArgumentValue (native_WEP);
			// The Java method is invoked virtually, so a Java-side subclass override of WiFi_WEP
			// runs instead of the base method when one exists.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to GetString, which copies the
			// Java text into a managed string and takes care of releasing that reference.
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even when the Java call throws, so the reference made for WEP is freed on every
			// path.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_WEP);
		}
	}

	/// <summary>
	/// Caches the callback delegate for WiFi_WPA; it stays null until
	/// GetWiFi_WPA_Ljava_lang_String_Handler first runs and is reused for every later lookup.
	/// </summary>
	static Delegate? cb_WiFi_WPA_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in WiFi_WPA's Register attribute and found by that name, so renaming
	/// it breaks the link between the Java method and its managed override.
	/// </summary>
	static Delegate GetWiFi_WPA_Ljava_lang_String_Handler ()
	{
		// No lock guards this check; concurrent first calls may each build a delegate, and
		// whichever is stored wraps the same static callback, so either works.
		if (cb_WiFi_WPA_Ljava_lang_String_ == null)
			cb_WiFi_WPA_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WiFi_WPA_Ljava_lang_String_);
		return cb_WiFi_WPA_Ljava_lang_String_;
	}

	/// <summary>
	/// Java calls this with raw JNI handles: it finds the managed object for native__this, reads
	/// the string argument, runs the possibly overridden managed WiFi_WPA and returns a new local
	/// reference to the result.
	/// </summary>
	static IntPtr n_WiFi_WPA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_WPA)
	{
		// DoNotTransfer because Java still owns the incoming references during the call; the
		// trailing ! asserts that a managed object exists for this instance.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var WPA = Android.Runtime.JNIEnv.GetString (native_WPA, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.WiFi_WPA (WPA);
		// The new local reference becomes the Java return value; under JNI rules, local references
		// made inside a native call are released when that call returns to Java.
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='WiFi_WPA' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("WiFi_WPA", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_WPA_Ljava_lang_String_Handler")]
	public unsafe virtual string WiFi_WPA (string WPA)
	{
		// Descriptor for one String in and a String out.
		const string __id = "WiFi_WPA.(Ljava/lang/String;)Ljava/lang/String;";
		// Only the argument string needs a new local reference; the finally block frees it.
		IntPtr native_WPA = Android.Runtime.JNIEnv.NewString (WPA);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_WPA);
			// Same call path as WiFi_WEP, with a single string slot.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Ownership of the returned reference passes to GetString, as in WiFi_WEP.
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the WPA reference whether the call returned or threw.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_WPA);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Bar; the field keeps the lowercase Java name bar while the
	/// C# method is Bar.
	/// </summary>
	static Delegate? cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in Bar's Register attribute; it wraps n_Bar_... on first lookup and returns
	/// the cached delegate afterwards.
	/// </summary>
	static Delegate GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Receives four string handles. Each becomes a managed string before the virtual Bar runs, so
	/// an override sees x, y, width and height as text, not numbers.
	/// </summary>
	static IntPtr n_Bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_y, IntPtr native_width, IntPtr native_height)
	{
		// The instance lookup does not take ownership of the incoming this reference.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var x = Android.Runtime.JNIEnv.GetString (native_x, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var y = Android.Runtime.JNIEnv.GetString (native_y, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var width = Android.Runtime.JNIEnv.GetString (native_width, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var height = Android.Runtime.JNIEnv.GetString (native_height, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Calls the virtual method, so a managed subclass's Bar answers the Java call.
		var __ret = __this.Bar (x, y, width, height);
		// The managed result goes back to Java as a new local string reference.
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='bar' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("bar", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual string Bar (string x, string y, string width, string height)
	{
		// Descriptor of four String parameters in the order x, y, width, height, returning a
		// String; the Java method takes all four coordinates and sizes as text.
		const string __id = "bar.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		// All four local references are made before the try; the finally deletes each of them once
		// the Java call ends.
		IntPtr native_x = Android.Runtime.JNIEnv.NewString (x);
		IntPtr native_y = Android.Runtime.JNIEnv.NewString (y);
		IntPtr native_width = Android.Runtime.JNIEnv.NewString (width);
		IntPtr native_height = Android.Runtime.JNIEnv.NewString (height);
		try {
			// Four slots whose order must match the descriptor; because every slot is a string,
			// swapping width and height here would silently swap them on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_x);
			__args [1] = new JniArgumentValue (native_y);
			__args [2] = new JniArgumentValue (native_width);
			__args [3] = new JniArgumentValue (native_height);
			// Dispatches to the Java bar method on this instance.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Each of the four argument references is deleted, in the same order it was created.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_x);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_y);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_width);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_height);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Barcode, built on the first handler lookup.
	/// </summary>
	static Delegate? cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in Barcode's Register attribute.
	/// </summary>
	static Delegate GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler ()
	{
		if (cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ == null)
			cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIIIIIL_L) n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_);
		return cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_;
	}

	static IntPtr n_Barcode_IILjava_lang_String_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_type, int height, int human_readable, int rotation, int narrow, int wide, IntPtr native__string)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Converts the type handle to managed text without taking ownership.
		var type = Android.Runtime.JNIEnv.GetString (native_type, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var _string = Android.Runtime.JNIEnv.GetString (native__string, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Argument order passed to the managed method matches the Java order: x, y, type, height,
		// human_readable, rotation, narrow, wide, content.
		var __ret = __this.Barcode (x, y, type, height, human_readable, rotation, narrow, wide, _string);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='barcode' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("barcode", "(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;", "GetBarcode_IILjava_lang_String_IIIIILjava_lang_String_Handler")]
	public unsafe virtual string Barcode (int x, int y, string type, int height, int human_readable, int rotation, int narrow, int wide, string @string)
	{
		// Descriptor reads int, int, String, five ints, then String, returning a String: that is
		// x, y, type, height, human_readable, rotation, narrow, wide and the content string.
		const string __id = "barcode.(IILjava/lang/String;IIIIILjava/lang/String;)Ljava/lang/String;";
		// Only the two string arguments need local references; the ints go into their slots by
		// value.
		IntPtr native_type = Android.Runtime.JNIEnv.NewString (type);
		IntPtr native__string = Android.Runtime.JNIEnv.NewString (@string);
		try {
			// Nine slots, ints stored by value and strings by handle. For Barcode(10, 20, t, 50,
			// 1, 0, 2, 4, s), slot 0 holds 10, slot 2 holds the handle for t, slot 3 holds 50 and
			// slot 8 holds the handle for s.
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
			// Invokes the Java barcode method virtually on this instance with the nine-slot
			// buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the two string references are freed; int slots own nothing.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
			Android.Runtime.JNIEnv.DeleteLocalRef (native__string);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Bitmap2Gray.
	/// </summary>
	static Delegate? cb_bitmap2Gray_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in Bitmap2Gray's Register attribute.
	/// </summary>
	static Delegate GetBitmap2Gray_Landroid_graphics_Bitmap_Handler ()
	{
		if (cb_bitmap2Gray_Landroid_graphics_Bitmap_ == null)
			cb_bitmap2Gray_Landroid_graphics_Bitmap_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Bitmap2Gray_Landroid_graphics_Bitmap_);
		return cb_bitmap2Gray_Landroid_graphics_Bitmap_;
	}

	/// <summary>
	/// The Bitmap callback wraps the incoming Bitmap handle in a managed Bitmap instead of
	/// converting to a string, and returns the result as a JNI handle.
	/// </summary>
	static IntPtr n_Bitmap2Gray_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bmSrc)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The bitmap wrapper does not take ownership of Java's reference, matching how the
		// instance is looked up.
		var bmSrc = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmSrc, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Bitmap2Gray (bmSrc);
		// ToLocalJniHandle creates a new local reference to the Java object behind the returned
		// managed Bitmap; Java receives it as the return value.
		return Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='bitmap2Gray' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[global::Android.Runtime.Register ("bitmap2Gray", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "GetBitmap2Gray_Landroid_graphics_Bitmap_Handler")]
	public unsafe virtual global::Android.Graphics.Bitmap? Bitmap2Gray (global::Android.Graphics.Bitmap? bmSrc)
	{
		// Descriptor for a Bitmap in and a Bitmap out.
		const string __id = "bitmap2Gray.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;";
		// This method creates no local reference of its own: it passes the existing Bitmap handle
		// directly, so the finally only keeps bmSrc reachable.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bmSrc is sent as IntPtr.Zero, which Java sees as null; otherwise the cast to
			// Java.Lang.Object reads the Bitmap's handle.
			__args [0] = new JniArgumentValue ((bmSrc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmSrc).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java bitmap is wrapped in a managed Bitmap that takes over the local
			// reference; the declared result type is nullable.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps bmSrc reachable until the Java call ends; otherwise the managed wrapper could
			// be collected after its handle was read, releasing its hold on the Java object
			// mid-call.
			global::System.GC.KeepAlive (bmSrc);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='byteArrayToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("byteArrayToHex", "([B)Ljava/lang/String;", "")]
	public static unsafe string ByteArrayToHex (byte[] a)
	{
		// Static call: [B in the descriptor means a Java byte array. No instance is involved, and
		// the empty connector in Register gives this method no callback delegate.
		const string __id = "byteArrayToHex.([B)Ljava/lang/String;";
		// Copies the managed bytes into a new Java byte array held by a local reference.
		IntPtr native_a = Android.Runtime.JNIEnv.NewArray (a);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_a);
			// Goes through StaticMethods with no this argument, so there is no virtual dispatch.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The hex string comes back as a local reference that GetString takes over.
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only a non-null array is copied back and has its reference deleted here.
			if (a != null) {
				// Copies the Java array's contents back into a before deleting it, so any change
				// the Java method made to the bytes shows up in the caller's array.
				Android.Runtime.JNIEnv.CopyArray (native_a, a);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
			}
			// Keeps a reachable until the copy-back is done.
			global::System.GC.KeepAlive (a);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Clearbuffer.
	/// </summary>
	static Delegate? cb_clearbuffer;
#pragma warning disable 0169
	static Delegate GetClearbufferHandler ()
	{
		if (cb_clearbuffer == null)
			cb_clearbuffer = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clearbuffer);
		return cb_clearbuffer;
	}

	/// <summary>
	/// No arguments beyond the instance, so the callback only finds the managed object and forwards
	/// the call.
	/// </summary>
	static IntPtr n_Clearbuffer (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Runs the possibly overridden managed Clearbuffer.
		var __ret = __this.Clearbuffer ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='clearbuffer' and count(parameter)=0]"
	[global::Android.Runtime.Register ("clearbuffer", "()Ljava/lang/String;", "GetClearbufferHandler")]
	public unsafe virtual string Clearbuffer ()
	{
		// Descriptor with no parameters and a String result.
		const string __id = "clearbuffer.()Ljava/lang/String;";
		// With no parameters, null replaces the argument buffer and nothing needs freeing, so
		// there is no try/finally.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Caches the callback delegate for the no-argument Closeport overload.
	/// </summary>
	static Delegate? cb_closeport;
#pragma warning disable 0169
	static Delegate GetCloseportHandler ()
	{
		if (cb_closeport == null)
			cb_closeport = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Closeport);
		return cb_closeport;
	}

	/// <summary>
	/// Forwards a Java call of closeport() to the managed override and returns its string.
	/// </summary>
	static IntPtr n_Closeport (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.Closeport ();
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='closeport' and count(parameter)=0]"
	[global::Android.Runtime.Register ("closeport", "()Ljava/lang/String;", "GetCloseportHandler")]
	public unsafe virtual string Closeport ()
	{
		// The empty parameter list in this id is what separates it from closeport(I) below.
		const string __id = "closeport.()Ljava/lang/String;";
		// Called with a null argument buffer, as in Clearbuffer.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Separate cache for the Closeport(int) overload; each overload needs its own delegate because
	/// the callbacks have different signatures.
	/// </summary>
	static Delegate? cb_closeport_I;
#pragma warning disable 0169
	static Delegate GetCloseport_IHandler ()
	{
		if (cb_closeport_I == null)
			cb_closeport_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Closeport_I);
		return cb_closeport_I;
	}

	/// <summary>
	/// The int timeout arrives as a plain value and is passed to the managed overload unchanged.
	/// </summary>
	static IntPtr n_Closeport_I (IntPtr jnienv, IntPtr native__this, int timeout)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.Closeport (timeout);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='closeport' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("closeport", "(I)Ljava/lang/String;", "GetCloseport_IHandler")]
	public unsafe virtual string Closeport (int timeout)
	{
		// Same Java name as the no-argument overload; only the (I) in the descriptor picks this
		// one, so a wrong id would call the other overload.
		const string __id = "closeport.(I)Ljava/lang/String;";
		// There is no try/finally: an int slot holds no reference, so nothing needs releasing even
		// if the call throws.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (timeout);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Caches the callback delegate for the three-argument Downloadbmp overload.
	/// </summary>
	static Delegate? cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler ()
	{
		if (cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ == null)
			cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_);
		return cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
	}

	/// <summary>
	/// Wraps ctx and uri as managed Context and Uri objects and filename as a string before calling
	/// the virtual three-argument Downloadbmp.
	/// </summary>
	static IntPtr n_Downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Java object arguments are wrapped without taking ownership, the same as the instance
		// reference.
		var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Downloadbmp (ctx, uri, filename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadbmp' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadbmp", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadbmp (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri, string filename)
	{
		// Descriptor of Context, Uri and String in, String out.
		const string __id = "downloadbmp.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;";
		// Only filename needs a new local reference; ctx and uri pass their existing handles.
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null ctx or uri is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [2] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result string's local reference is taken over by GetString.
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the one reference this method made, then keeps ctx and uri reachable until
			// after the Java call, as Bitmap2Gray does with its argument.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			global::System.GC.KeepAlive (ctx);
			global::System.GC.KeepAlive (uri);
		}
	}

	/// <summary>
	/// Caches the callback delegate for the single-string Downloadbmp overload, apart from the
	/// three-argument one.
	/// </summary>
	static Delegate? cb_downloadbmp_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadbmp_Ljava_lang_String_Handler ()
	{
		if (cb_downloadbmp_Ljava_lang_String_ == null)
			cb_downloadbmp_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Downloadbmp_Ljava_lang_String_);
		return cb_downloadbmp_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the filename handle and forwards it to the one-argument managed overload.
	/// </summary>
	static IntPtr n_Downloadbmp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Downloadbmp (filename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadbmp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadbmp", "(Ljava/lang/String;)Ljava/lang/String;", "GetDownloadbmp_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadbmp (string filename)
	{
		// The one-String descriptor keeps this overload apart from the Context, Uri, String form.
		const string __id = "downloadbmp.(Ljava/lang/String;)Ljava/lang/String;";
		// The filename reference is released in the finally.
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_filename);
			// Dispatches virtually on this instance, like the other instance wrappers.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Downloadfile taking a File and a String.
	/// </summary>
	static Delegate? cb_downloadfile_Ljava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler ()
	{
		if (cb_downloadfile_Ljava_io_File_Ljava_lang_String_ == null)
			cb_downloadfile_Ljava_io_File_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_Ljava_io_File_Ljava_lang_String_);
		return cb_downloadfile_Ljava_io_File_Ljava_lang_String_;
	}

	/// <summary>
	/// Wraps the incoming file handle as a managed Java.IO.File and reads filename as text.
	/// </summary>
	static IntPtr n_Downloadfile_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Runs the managed File-plus-String overload.
		var __ret = __this.Downloadfile (file, filename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadfile' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadfile", "(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_io_File_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadfile (global::Java.IO.File? file, string filename)
	{
		// Descriptor of a java.io.File and a String in, String out.
		const string __id = "downloadfile.(Ljava/io/File;Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null file goes to Java as IntPtr.Zero; otherwise the File's existing handle is
			// passed without creating a new reference.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees only the filename reference; the File handle belongs to its managed wrapper,
			// which KeepAlive holds until the call is done.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			global::System.GC.KeepAlive (file);
		}
	}

	/// <summary>
	/// Caches the callback delegate for the two-string Downloadfile overload.
	/// </summary>
	static Delegate? cb_downloadfile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_downloadfile_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_Ljava_lang_String_Ljava_lang_String_);
		return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts both path and filename handles into managed strings before forwarding.
	/// </summary>
	static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var path = Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Downloadfile (path, filename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadfile (string path, string filename)
	{
		// Same name and argument count as the File overload; the descriptor's first parameter
		// type, String here and File there, decides which Java method runs.
		const string __id = "downloadfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		// Both strings get local references that the finally deletes.
		IntPtr native_path = Android.Runtime.JNIEnv.NewString (path);
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both references are freed even if the Java call throws.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
		}
	}

	/// <summary>
	/// Caches the callback delegate for the three-string Downloadfile overload.
	/// </summary>
	static Delegate? cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
		return cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts path, filename and savename to managed strings and forwards all three in Java
	/// order.
	/// </summary>
	static IntPtr n_Downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename, IntPtr native_savename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var path = Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var savename = Android.Runtime.JNIEnv.GetString (native_savename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Downloadfile (path, filename, savename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadfile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadfile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadfile (string path, string filename, string savename)
	{
		// Three-String descriptor, separate from the two-String overload of the same name.
		const string __id = "downloadfile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_path = Android.Runtime.JNIEnv.NewString (path);
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		// The third reference, for savename, is created last and deleted last in the finally.
		IntPtr native_savename = Android.Runtime.JNIEnv.NewString (savename);
		try {
			// Slots follow the order path, filename, savename; since all three are strings, a
			// misordering would go unnoticed until the Java side acted on the wrong name.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (native_filename);
			__args [2] = new JniArgumentValue (native_savename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Each of the three argument references is deleted whatever the outcome of the call.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_savename);
		}
	}

	/// <summary>
	/// Caches the callback delegate for Downloadfile_D.
	/// </summary>
	static Delegate? cb_downloadfile_D_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDownloadfile_D_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_downloadfile_D_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_downloadfile_D_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_D_Ljava_lang_String_Ljava_lang_String_);
		return cb_downloadfile_D_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts path and filename and forwards them to the managed Downloadfile_D.
	/// </summary>
	static IntPtr n_Downloadfile_D_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var path = Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var filename = Android.Runtime.JNIEnv.GetString (native_filename, Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Downloadfile_D (path, filename);
		return Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='downloadfile_D' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("downloadfile_D", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDownloadfile_D_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual string Downloadfile_D (string path, string filename)
	{
		// A separate Java method, downloadfile_D, with the same two-String descriptor as the
		// two-string downloadfile; only the name part of the id tells them apart.
		const string __id = "downloadfile_D.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_path = Android.Runtime.JNIEnv.NewString (path);
		IntPtr native_filename = Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (native_filename);
			// Dispatched virtually, so an override of Downloadfile_D on the Java side takes
			// effect.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString(__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both argument references are freed after the call.
			Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
		}
	}

	/// <summary>
	/// Caches the callback delegate for the downloadfile_absolutePath method that takes a File and
	/// a String.
	/// </summary>
	static Delegate? cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Connector looked up by name for that method's registration.
	/// </summary>
	static Delegate GetDownloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_Handler ()
	{
		// Builds the delegate on first lookup from the static callback
		// n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_, using the same marshal
		// shape as the other File-plus-String handler, and returns the cached delegate afterwards.
		if (cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ == null)
			cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_);
		return cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_;
	}
#pragma warning restore 0169
}

}
