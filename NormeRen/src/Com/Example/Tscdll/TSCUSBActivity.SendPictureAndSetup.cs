/*
 * Exposes instance methods of the Java class com/example/tscdll/TSCUSBActivity to C# and lets
 * managed subclasses override them. Each public method packs its arguments into a stack array of
 * JNI values and calls the Java method by its name and signature through the shared _members
 * table. It then turns any returned Java string into a C# string. Each Get…Handler method builds a
 * delegate to an n_… method on first use and caches it; the runtime uses it when Java calls a
 * method that a managed subclass overrides. The n_… method rebuilds managed values from raw
 * handles, calls the virtual C# method and returns its string result to Java as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Text;
using Java.Lang;
using Com.Example.Tscdll;
using Android.Net;
using static Android.Provider.UserDictionary;
using Android.Graphics;
using static Android.Widget.GridView;
using Android.Graphics.Fonts;


namespace Com.Example.Tscdll{
	public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {
		/// <summary>
		/// Lookup table for this Java class. Every InvokeVirtual call below finds its target by
		/// this class name plus the name-and-signature string in the call, so both must match the
		/// Java side exactly. When the calling object is a managed subclass rather than this type,
		/// these calls dispatch nonvirtually to the Java implementation. This means an override
		/// that calls base does not loop back into itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/tscdll/TSCUSBActivity", typeof (TSCUSBActivity));

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register ("sendfile", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe string Sendfile (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri)
		{
			try {
				// Arguments go on the stack in JNI signature order: slot 0 is the Context and slot
				// 1 the Uri. A null argument is sent as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The result is a local reference to a Java string, or zero when Java returns
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes GetString free the local reference after copying the
				// text, so repeated calls do not pile up local references. A zero handle yields
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so the
				// garbage collector cannot release their handles while Java is still using them.
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Sendfile(string). The runtime asks it for
		/// the delegate Java should call when a managed subclass overrides that method. The
		/// delegate is created on first request and kept in a static field, so later registrations
		/// reuse it.
		/// </summary>
		static Delegate GetSendfile_Ljava_lang_String_Handler ()
		{
			if (cb_sendfile_Ljava_lang_String_ == null)
				cb_sendfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendfile_Ljava_lang_String_);
			return cb_sendfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java into an overridden sendfile(String). It turns the raw handles back
		/// into managed values and calls the virtual C# method, so the override runs. It then
		/// returns the result as a fresh Java string.
		/// </summary>
		static IntPtr n_Sendfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			// DoNotTransfer means the incoming handles still belong to the Java caller, so they
			// are only looked up here, never deleted. The null-forgiving mark relies on Java
			// calling on a live instance.
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Sendfile (filename);
			// A null result becomes a zero handle, which Java receives as null.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendfile", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Handler")]
		public virtual unsafe string? Sendfile (string? filename)
		{
			// Copies the C# text into a new Java string whose local reference this method owns. A
			// null filename becomes a zero handle.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference made above whether the call returns or throws. Without
				// this, each call would leave one extra local reference on the calling thread.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-string sendfile overload. It follows the same cached pattern, but
		/// its delegate takes two reference arguments to match
		/// n_Sendfile_Ljava_lang_String_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendfile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for overrides of sendfile(String, String). Both strings are read without taking
		/// ownership and forwarded in the same order, path first.
		/// </summary>
		static IntPtr n_Sendfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Sendfile (path, filename);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? Sendfile (string? path, string? filename)
		{
			// Both Java strings are created before the try, and the finally deletes both. Slot
			// order must be path then filename to match the signature, and since both are strings,
			// a swap would not be caught.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Bitmap form of sendpicture. Its delegate matches
		/// n_Sendpicture_IILandroid_graphics_Bitmap_: two ints, one reference and no return value.
		/// </summary>
		static Delegate GetSendpicture_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_sendpicture_IILandroid_graphics_Bitmap_ == null)
				cb_sendpicture_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_IILandroid_graphics_Bitmap_);
			return cb_sendpicture_IILandroid_graphics_Bitmap_;
		}

		static void n_Sendpicture_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed Bitmap wrapper for the Java handle without taking
			// ownership. A zero handle gives null, which the C# method accepts.
			global::Android.Graphics.Bitmap? original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture (x_coordinates, y_coordinates, original_bitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendpicture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("sendpicture", "(IILandroid/graphics/Bitmap;)V", "GetSendpicture_IILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void Sendpicture (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap)
		{
			// Coordinates go as plain ints and only the bitmap is a reference, so nothing is
			// created that must be deleted. The finally only keeps the bitmap alive. For example,
			// Sendpicture(10, 20, bmp) fills slots 0, 1 and 2 with 10, 20 and the handle of bmp.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				// The Java method returns void, so there is no result handle to convert or free.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture.(IILandroid/graphics/Bitmap;)V", this, __args);
			} finally {
				GC.KeepAlive (original_bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for sendpicture with a string path. It shares the delegate type of the Bitmap
		/// form, since both take two ints and one reference, but points at a different n_ method
		/// and cached field.
		/// </summary>
		static Delegate GetSendpicture_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_IILjava_lang_String_ == null)
				cb_sendpicture_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_IILjava_lang_String_);
			return cb_sendpicture_IILjava_lang_String_;
		}

		/// <summary>
		/// Turns the Java path into a C# string. Because path is typed string, the call below binds
		/// to the string overload of Sendpicture, not the Bitmap one.
		/// </summary>
		static void n_Sendpicture_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendpicture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendpicture", "(IILjava/lang/String;)V", "GetSendpicture_IILjava_lang_String_Handler")]
		public virtual unsafe void Sendpicture (int x_coordinates, int y_coordinates, string? path)
		{
			// The path is the only argument that needs a new Java object, so it is the only local
			// reference released in the finally.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture.(IILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Sendpicture_CPCL. It has the same shape as the string sendpicture
		/// connector but its own cached field and n_ method, so overriding one method does not
		/// reroute the other.
		/// </summary>
		static Delegate GetSendpicture_CPCL_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_CPCL_IILjava_lang_String_ == null)
				cb_sendpicture_CPCL_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_CPCL_IILjava_lang_String_);
			return cb_sendpicture_CPCL_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry for overrides of sendpicture_CPCL. The ints pass through unchanged and the path is
		/// copied to a C# string without taking ownership of the Java handle.
		/// </summary>
		static void n_Sendpicture_CPCL_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_CPCL (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendpicture_CPCL' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendpicture_CPCL", "(IILjava/lang/String;)V", "GetSendpicture_CPCL_IILjava_lang_String_Handler")]
		public virtual unsafe void Sendpicture_CPCL (int x_coordinates, int y_coordinates, string? path)
		{
			// Same marshalling as Sendpicture with a path; only the Java method name in the
			// signature string differs, and that name alone picks the target.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_CPCL.(IILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Sendpicture_halftone, cached in its own field like the other sendpicture
		/// variants.
		/// </summary>
		static Delegate GetSendpicture_halftone_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_halftone_IILjava_lang_String_ == null)
				cb_sendpicture_halftone_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_halftone_IILjava_lang_String_);
			return cb_sendpicture_halftone_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry for overrides of sendpicture_halftone. It forwards coordinates and the converted
		/// path to the virtual C# method.
		/// </summary>
		static void n_Sendpicture_halftone_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_halftone (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='sendpicture_halftone' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendpicture_halftone", "(IILjava/lang/String;)V", "GetSendpicture_halftone_IILjava_lang_String_Handler")]
		public virtual unsafe void Sendpicture_halftone (int x_coordinates, int y_coordinates, string? path)
		{
			// The path becomes a local Java string that the finally deletes. The coordinates sit
			// in slots 0 and 1 ahead of it, in signature order.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_halftone.(IILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setup. Its delegate takes seven ints and returns a reference, matching
		/// n_Setup_IIIIIII.
		/// </summary>
		static Delegate GetSetup_IIIIIIIHandler ()
		{
			if (cb_setup_IIIIIII == null)
				cb_setup_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_L) n_Setup_IIIIIII);
			return cb_setup_IIIIIII;
		}

		/// <summary>
		/// Entry for overrides of setup. The ints arrive as plain values, so only the instance
		/// lookup and the returned string involve handles.
		/// </summary>
		static IntPtr n_Setup_IIIIIII (IntPtr jnienv, IntPtr native__this, int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Setup (width, height, speed, density, sensor, sensor_distance, sensor_offset);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='setup' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setup", "(IIIIIII)Ljava/lang/String;", "GetSetup_IIIIIIIHandler")]
		public virtual unsafe string? Setup (int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
		{
			// All seven arguments are ints, so no Java objects are created and no try/finally is
			// needed. Slots 0 to 6 follow the order width, height, speed, density, sensor,
			// sensor_distance, sensor_offset. Since all share the type int, swapping two
			// assignments would send values to the wrong Java parameters without any error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (speed);
			__args [3] = new JniArgumentValue (density);
			__args [4] = new JniArgumentValue (sensor);
			__args [5] = new JniArgumentValue (sensor_distance);
			__args [6] = new JniArgumentValue (sensor_offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setup.(IIIIIII)Ljava/lang/String;", this, __args);
			// Converts and frees the returned string reference. A null Java result gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for smartbattery_status. Its delegate takes one int and returns a reference.
		/// </summary>
		static Delegate GetSmartbattery_status_IHandler ()
		{
			if (cb_smartbattery_status_I == null)
				cb_smartbattery_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Smartbattery_status_I);
			return cb_smartbattery_status_I;
		}

		/// <summary>
		/// Entry for overrides of smartbattery_status. It passes the int through and returns the
		/// override's string to Java as a new Java string.
		/// </summary>
		static IntPtr n_Smartbattery_status_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Smartbattery_status (index);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='smartbattery_status' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("smartbattery_status", "(I)Ljava/lang/String;", "GetSmartbattery_status_IHandler")]
		public virtual unsafe string? Smartbattery_status (int index)
		{
			// Uses a single int slot. For example, Smartbattery_status(2) sends 2 in slot 0 to
			// smartbattery_status(int) and returns its string, or null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("smartbattery_status.(I)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless status. Each of the three status overloads has its own
		/// connector and cached delegate, told apart by signature.
		/// </summary>
		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Entry for overrides of status(). There are no arguments to convert, only the instance
		/// and the returned string.
		/// </summary>
		static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Status ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='status' and count(parameter)=0]"
		[Register ("status", "()Ljava/lang/String;", "GetStatusHandler")]
		public virtual unsafe string? Status ()
		{
			// No arguments, so null is passed instead of an argument array. The "()" in the
			// signature string picks this overload over status(int) and status(int, int).
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for status(int). It is cached separately from the other status overloads, so
		/// each override is routed on its own.
		/// </summary>
		static Delegate GetStatus_IHandler ()
		{
			if (cb_status_I == null)
				cb_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Status_I);
			return cb_status_I;
		}

		/// <summary>
		/// Entry for overrides of status(int). The delay is passed straight through as an int.
		/// </summary>
		static IntPtr n_Status_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Status (delay);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='status' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("status", "(I)Ljava/lang/String;", "GetStatus_IHandler")]
		public virtual unsafe string? Status (int delay)
		{
			// For example, Status(500) puts 500 in slot 0 and calls the Java status(int) overload,
			// because the signature string names exactly one int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(I)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for status(int, int). Its delegate takes two ints and returns a reference.
		/// </summary>
		static Delegate GetStatus_IIHandler ()
		{
			if (cb_status_II == null)
				cb_status_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Status_II);
			return cb_status_II;
		}

		/// <summary>
		/// Entry for overrides of status(int, int). delay1 and delay2 keep their order when
		/// forwarded.
		/// </summary>
		static IntPtr n_Status_II (IntPtr jnienv, IntPtr native__this, int delay1, int delay2)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.Status (delay1, delay2);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='status' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("status", "(II)Ljava/lang/String;", "GetStatus_IIHandler")]
		public virtual unsafe string? Status (int delay1, int delay2)
		{
			// delay1 goes in slot 0 and delay2 in slot 1. The order must match "(II)", because
			// both are ints and a swap would not be caught.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (delay1);
			__args [1] = new JniArgumentValue (delay2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(II)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for threadopen. Its delegate takes only the environment and instance pointers
		/// and returns nothing.
		/// </summary>
		static Delegate GetThreadopenHandler ()
		{
			if (cb_threadopen == null)
				cb_threadopen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Threadopen);
			return cb_threadopen;
		}

		/// <summary>
		/// Entry for overrides of threadopen. It just finds the managed instance and calls the
		/// virtual method.
		/// </summary>
		static void n_Threadopen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Threadopen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='threadopen' and count(parameter)=0]"
		[Register ("threadopen", "()V", "GetThreadopenHandler")]
		public virtual unsafe void Threadopen ()
		{
			// Calls Java threadopen with no arguments and no result, so there is nothing to
			// marshal or free.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("threadopen.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Bitmap form of windowsfont. Its delegate takes two ints and one
		/// reference and returns a reference, unlike the void sendpicture Bitmap form.
		/// </summary>
		static Delegate GetWindowsfont_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_windowsfont_IILandroid_graphics_Bitmap_ == null)
				cb_windowsfont_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Windowsfont_IILandroid_graphics_Bitmap_);
			return cb_windowsfont_IILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Entry for overrides of windowsfont(int, int, Bitmap). It wraps the bitmap handle without
		/// taking ownership and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Windowsfont_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Windowsfont (x_coordinates, y_coordinates, original_bitmap);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='windowsfont' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("windowsfont", "(IILandroid/graphics/Bitmap;)Ljava/lang/String;", "GetWindowsfont_IILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe string? Windowsfont (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap)
		{
			// Same argument layout as Sendpicture with a Bitmap, but this method reads back a
			// string result. The finally keeps the bitmap alive until that result has been copied.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				// The signature string is the only thing that tells this overload apart from the
				// other two windowsfont methods.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IILandroid/graphics/Bitmap;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (original_bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the eight-argument windowsfont. Its delegate mixes ints with two
		/// references, for the typeface and the text, in signature order.
		/// </summary>
		static Delegate GetWindowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_Handler ()
		{
			if (cb_windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_ == null)
				cb_windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILIIL_L) n_Windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_);
			return cb_windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_;
		}

		/// <summary>
		/// Mixes value and reference arguments. The typeface handle becomes a managed Typeface or
		/// null, the text becomes a C# string, and the ints pass through in their original order.
		/// </summary>
		static IntPtr n_Windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, int Direction, IntPtr native_typeface, int maxWidth, int align, IntPtr native_textToPrint)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Typeface? typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			string? textToPrint = JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Windowsfont (x_coordinates, y_coordinates, fontsize, Direction, typeface, maxWidth, align, textToPrint);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='windowsfont' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Typeface'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String']]"
		[Register ("windowsfont", "(IIIILandroid/graphics/Typeface;IILjava/lang/String;)Ljava/lang/String;", "GetWindowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_Handler")]
		public virtual unsafe string? Windowsfont (int x_coordinates, int y_coordinates, int fontsize, int Direction, global::Android.Graphics.Typeface? typeface, int maxWidth, int align, string? textToPrint)
		{
			// Only the text needs a new Java string. The typeface already has a Java handle, which
			// is borrowed rather than created.
			IntPtr native_textToPrint = JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (Direction);
				// Slot 4 holds the typeface handle, or zero when typeface is null. Its place
				// between Direction and maxWidth is fixed by the signature.
				__args [4] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				__args [5] = new JniArgumentValue (maxWidth);
				__args [6] = new JniArgumentValue (align);
				__args [7] = new JniArgumentValue (native_textToPrint);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIIILandroid/graphics/Typeface;IILjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Two kinds of cleanup happen here. The text's local reference was created in this
				// method and must be deleted, while the typeface only needs to stay reachable
				// until the call returns.
				JNIEnv.DeleteLocalRef (native_textToPrint);
				GC.KeepAlive (typeface);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for windowsfont with three ints and two strings. It has its own cached
		/// delegate, separate from the other two windowsfont connectors.
		/// </summary>
		static Delegate GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ == null)
				cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_L) n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_);
			return cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for overrides of this windowsfont form. path and textToPrint are both copied to C#
		/// strings without taking ownership of the Java handles.
		/// </summary>
		static IntPtr n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, IntPtr native_path, IntPtr native_textToPrint)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? textToPrint = JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.Windowsfont (x_coordinates, y_coordinates, fontsize, path, textToPrint);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='windowsfont' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("windowsfont", "(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? Windowsfont (int x_coordinates, int y_coordinates, int fontsize, string? path, string? textToPrint)
		{
			// Both strings get new local references, which the finally releases. Slots 3 and 4
			// must stay path then text, since both are strings and a swap would not be caught.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_textToPrint = JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (native_path);
				__args [4] = new JniArgumentValue (native_textToPrint);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}

	}
}
