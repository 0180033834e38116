/*
 * Binds instance methods of the Java activity com/example/tscdll/SolvofenWifiActivity so managed
 * code can call them and a managed subclass can override them. Each public virtual method packs
 * its arguments into a stack-allocated JniArgumentValue array, calls the Java method by name and
 * JNI signature through _members, and converts the returned Java string into a managed string.
 * Each handler getter caches a delegate to its n_ method, through which Java reaches an override:
 * it finds the managed activity behind the handle, converts the arguments, and returns the result
 * as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {

	public partial class SolvofenWifiActivity : global::Android.App.Activity {

		/// <summary>
		/// Shared by every binding below; it resolves the Java class and looks up each method from
		/// the name-and-signature string passed to it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/example/tscdll/SolvofenWifiActivity", typeof (global::Com.Example.Tscdll.SolvofenWifiActivity));

		/// <summary>
		/// The two status overloads differ only in their JNI signatures, (I) and (II), which is how
		/// the Java method is picked.
		/// </summary>
		[global::Android.Runtime.Register ("status", "(I)Ljava/lang/String;", "GetStatus_IHandler")]
		public virtual unsafe string Status (int delay)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// For an object of exactly this type the Java method is called virtually; for a
			// managed subclass this class's Java implementation is called non-virtually, so an
			// override that calls base does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(I)Ljava/lang/String;", this, __args);
			// The returned local reference is consumed while converting; a null Java string gives
			// null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Built on first request and cached in cb_status_II; it wraps n_Status_II, the callback
		/// for the (II) overload.
		/// </summary>
		static Delegate GetStatus_IIHandler ()
		{
			if (cb_status_II == null)
				cb_status_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Status_II);
			return cb_status_II;
		}

		static IntPtr n_Status_II (IntPtr jnienv, IntPtr native__this, int delay1, int delay2)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Status (delay1, delay2));
		}

		[global::Android.Runtime.Register ("status", "(II)Ljava/lang/String;", "GetStatus_IIHandler")]
		public virtual unsafe string Status (int delay1, int delay2)
		{
			// delay1 and delay2 fill the two int slots in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (delay1);
			__args [1] = new JniArgumentValue (delay2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(II)Ljava/lang/String;", this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the bitmap overload of windowsfont, cached in
		/// cb_windowsfont_IILandroid_graphics_Bitmap_ on first use.
		/// </summary>
		static Delegate GetWindowsfont_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_windowsfont_IILandroid_graphics_Bitmap_ == null)
				cb_windowsfont_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Windowsfont_IILandroid_graphics_Bitmap_);
			return cb_windowsfont_IILandroid_graphics_Bitmap_;
		}

		static IntPtr n_Windowsfont_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java bitmap to its managed peer without taking ownership, so the
			// caller's reference stays valid.
			var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, original_bitmap));
		}

		[global::Android.Runtime.Register ("windowsfont", "(IILandroid/graphics/Bitmap;)Ljava/lang/String;", "GetWindowsfont_IILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe string Windowsfont (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				// A null bitmap is passed to Java as a null reference.
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IILandroid/graphics/Bitmap;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps original_bitmap alive until the call returns, so its peer cannot be
				// collected while Java still uses the handle taken from it.
				GC.KeepAlive (original_bitmap);
			}
		}

		static Delegate GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ == null)
				cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_L) n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_);
			return cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, IntPtr native_path, IntPtr native_textToPrint)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied out of Java; DoNotTransfer leaves the caller's references
			// for Java to release.
			string path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string textToPrint = global::Android.Runtime.JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, fontsize, path, textToPrint));
		}

		[global::Android.Runtime.Register ("windowsfont", "(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Windowsfont (int x_coordinates, int y_coordinates, int fontsize, string path, string textToPrint)
		{
			// Each managed string becomes a new Java string; the local references are freed in
			// finally, even when the Java call throws.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_textToPrint = global::Android.Runtime.JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (native_path);
				__args [4] = new JniArgumentValue (native_textToPrint);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}

		static Delegate GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II == null)
				cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILLII_L) n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_II);
			return cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II;
		}

		static IntPtr n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, IntPtr native_path, IntPtr native_textToPrint, int direction, int alignment)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string textToPrint = global::Android.Runtime.JNIEnv.GetString (native_textToPrint, JniHandleOwnership.DoNotTransfer);
			// direction and alignment pass through unchanged after the two converted strings.
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, fontsize, path, textToPrint, direction, alignment));
		}

		[global::Android.Runtime.Register ("windowsfont", "(IIILjava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", "GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe string Windowsfont (int x_coordinates, int y_coordinates, int fontsize, string path, string textToPrint, int direction, int alignment)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_textToPrint = global::Android.Runtime.JNIEnv.NewString (textToPrint);
			try {
				// Seven slots in Java parameter order: three ints, the two strings, then direction
				// and alignment; JNI reads them by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (native_path);
				__args [4] = new JniArgumentValue (native_textToPrint);
				__args [5] = new JniArgumentValue (direction);
				__args [6] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIILjava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}
	}
}
