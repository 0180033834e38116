// Disable missing JavaDoc warnings because there's not much point in us restating the JavaDoc for each member.
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	/// <java-name>
	/// com/example/tscdll/SOLVOFENActivity
	/// </java-name>
	public partial class SOLVOFENActivity : global::Android.App.Activity {

		/// <summary>
		/// Exposes Java methods of this activity to managed code and routes Java calls back into
		/// managed overrides. Each public virtual wrapper packs its arguments into a
		/// stack-allocated JniArgumentValue array and calls the Java method through _members, using
		/// a key made of the method name and JNI signature, then turns any returned Java string
		/// into a managed string. Most wrappers are paired with a static Get…Handler, named in
		/// their RegisterAttribute, that lazily builds and caches a delegate to a static n_
		/// callback. When Java calls the method, that callback finds the managed instance for the
		/// handle, calls the virtual wrapper or a subclass override, and marshals the result back.
		/// Object arguments are kept alive, and string or array references made for a call are
		/// released, in finally blocks, so this cleanup also runs when the Java call throws.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendbitmap", "(IILandroid/graphics/Bitmap;I)V", "GetSendbitmap_IILandroid_graphics_Bitmap_IHandler")]
		public virtual unsafe void Sendbitmap (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap, int threshold)
		{
			// The finally block keeps the bitmap reachable until the Java call has returned, even
			// if that call throws.
			try {
				// One slot per Java parameter, in signature order: int, int, Bitmap, int. The slot
				// count and order must match the signature string passed to the invoke call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				// A null bitmap becomes a null JNI reference (IntPtr.Zero). Otherwise the peer's
				// existing JNI handle is passed, and no new reference is created here, so there is
				// nothing to delete afterwards.
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				__args [3] = new JniArgumentValue (threshold);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendbitmap.(IILandroid/graphics/Bitmap;I)V", this, __args);
			} finally {
				// Without this, the managed peer could be collected while Java is still using its
				// raw handle from __args.
				GC.KeepAlive (original_bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to the Java sendbitmap_gray_resize method.
		/// This method's name is the third RegisterAttribute argument on Sendbitmap_gray_resize.
		/// The static cache field means the delegate is built once and shared by every instance.
		/// </summary>
		static Delegate GetSendbitmap_gray_resize_IILandroid_graphics_Bitmap_IIHandler ()
		{
			// The cast to _JniMarshal_PPIILII_V requires that delegate type to have the same
			// parameter list as n_Sendbitmap_gray_resize…: two IntPtr for the environment and
			// instance, then int, int, IntPtr, int, int. It must also return void.
			if (cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II is null)
				cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_V) n_Sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II);
			return cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Entry point when Java invokes sendbitmap_gray_resize on an object that has a managed
		/// peer. The Java arguments arrive in signature order after the environment and instance
		/// handles.
		/// </summary>
		static void n_Sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int resize_width, int resize_height)
		{
			// DoNotTransfer means the handle belongs to the calling JNI frame. The callback only
			// borrows it and never deletes it, and GetObject maps it to the managed peer of that
			// Java instance.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bitmap is not null-forgiven, so a null Java bitmap reaches the managed method as
			// null.
			var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass override of Sendbitmap_gray_resize runs
			// here.
			__this.Sendbitmap_gray_resize (x_coordinates, y_coordinates, original_bitmap, resize_width, resize_height);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendbitmap_gray_resize", "(IILandroid/graphics/Bitmap;II)V", "GetSendbitmap_gray_resize_IILandroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void Sendbitmap_gray_resize (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap? original_bitmap, int resize_width, int resize_height)
		{
			// The try/finally exists only so the bitmap stays reachable until after the invoke.
			try {
				// Five slots for int, int, Bitmap, int, int. The two trailing ints are the resize
				// width and height, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				// Null becomes IntPtr.Zero. Otherwise the bitmap's handle is passed without
				// creating a new reference.
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				// The signature "(IILandroid/graphics/Bitmap;II)V" differs from sendbitmap's only
				// in the trailing second I. This is how JNI tells the two Java overloads apart.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendbitmap_gray_resize.(IILandroid/graphics/Bitmap;II)V", this, __args);
			} finally {
				// Keeps the peer alive across the call, so its handle in __args stays valid.
				GC.KeepAlive (original_bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the byte[] overload of sendcommand. _JniMarshal_PPL_L has the shape of
		/// n_Sendcommand_arrayB: three IntPtr parameters and an IntPtr return.
		/// </summary>
		static Delegate GetSendcommand_arrayBHandler ()
		{
			if (cb_sendcommand_arrayB is null)
				cb_sendcommand_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_arrayB);
			return cb_sendcommand_arrayB;
		}

		/// <summary>
		/// Called from Java with a byte[] handle. It returns a new Java string handle as the method
		/// result.
		/// </summary>
		static IntPtr n_Sendcommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's bytes into a new managed array. The code treats a
			// null result as "no array" and then skips the copy back.
			var message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed string result is turned into a new Java string, which is handed back to
			// the Java caller as the return value.
			var __ret = JNIEnv.NewString (__this.Sendcommand (message));
			// Writes any changes the managed method made to the bytes back into the caller's Java
			// array. Without this, in-place edits would be lost, because the managed array is a
			// copy.
			if (message is not null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendcommand", "([B)Ljava/lang/String;", "GetSendcommand_arrayBHandler")]
		public virtual unsafe string Sendcommand (byte[]? message)
		{
			// NewArray allocates a Java byte[] and copies the managed bytes into it, creating a
			// local reference that this method must release.
			IntPtr native_message = JNIEnv.NewArray (message);
			// Cleanup sits in finally so the array is copied back and its reference released even
			// if the Java call throws.
			try {
				// A single slot holds the Java byte[] reference that matches the [B parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The result is a JNI reference to the Java String returned by sendcommand([B).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand.([B)Ljava/lang/String;", this, __args);
				// With TransferLocalRef, GetString takes over the returned local reference and
				// releases it after reading, so the result needs no separate DeleteLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both the copy back and the deletion happen only when a managed array was given.
				if (message is not null) {
					// Copies the Java array's bytes back into the caller's managed array, so
					// changes made by Java are visible after return. This has to happen before
					// DeleteLocalRef, because the handle is invalid afterwards.
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array reachable through the copy back.
				GC.KeepAlive (message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommand([BI). _JniMarshal_PPLI_L adds an int after the array handle,
		/// matching the timer parameter of n_Sendcommand_arrayBI.
		/// </summary>
		static Delegate GetSendcommand_arrayBIHandler ()
		{
			if (cb_sendcommand_arrayBI is null)
				cb_sendcommand_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Sendcommand_arrayBI);
			return cb_sendcommand_arrayBI;
		}

		/// <summary>
		/// Same flow as the single-argument byte[] callback. The timer int is passed through
		/// unchanged.
		/// </summary>
		static IntPtr n_Sendcommand_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int timer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This creates a managed copy of the Java bytes. A null Java array gives null here.
			var message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewString (__this.Sendcommand (message, timer));
			// Copies the managed method's edits back to the Java array when one was given.
			if (message is not null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload of sendcommand with an extra int. The JNI signature ([BI) is what tells it
		/// apart from the ([B) overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommand", "([BI)Ljava/lang/String;", "GetSendcommand_arrayBIHandler")]
		public virtual unsafe string Sendcommand (byte[]? message, int timer)
		{
			// This creates a Java copy of the managed bytes, owned by this method until the
			// finally block.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				// Two slots: the array reference, then the timer int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (timer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand.([BI)Ljava/lang/String;", this, __args);
				// Reads the returned Java String and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies back and releases the reference only when an array was given, as in the
				// one-argument overload.
				if (message is not null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array reachable until the copy back is done.
				GC.KeepAlive (message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommand(String). It uses the same marshal delegate type as the byte[]
		/// variant, because both take one reference and return one.
		/// </summary>
		static Delegate GetSendcommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendcommand_Ljava_lang_String_ is null)
				cb_sendcommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_Ljava_lang_String_);
			return cb_sendcommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a String argument. It returns the managed result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Sendcommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and leaves the borrowed
			// reference alone.
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed subclass override of Sendcommand(string) handle
			// calls coming from Java.
			return JNIEnv.NewString (__this.Sendcommand (message));
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendcommand", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_Ljava_lang_String_Handler")]
		public virtual unsafe string Sendcommand (string? message)
		{
			// NewString creates a Java copy of the managed string as a local reference owned by
			// this method.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The signature (Ljava/lang/String;)Ljava/lang/String; selects the String overload
				// rather than the byte[] one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the argument's local reference in finally stops repeated calls from
				// piling up references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommand(String, int), which follows the same lazy, cached creation
		/// pattern.
		/// </summary>
		static Delegate GetSendcommand_Ljava_lang_String_IHandler ()
		{
			if (cb_sendcommand_Ljava_lang_String_I is null)
				cb_sendcommand_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Sendcommand_Ljava_lang_String_I);
			return cb_sendcommand_Ljava_lang_String_I;
		}

		/// <summary>
		/// The timer int is passed through unchanged to the managed overload.
		/// </summary>
		static IntPtr n_Sendcommand_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int timer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sendcommand (message, timer));
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendcommand", "(Ljava/lang/String;I)Ljava/lang/String;", "GetSendcommand_Ljava_lang_String_IHandler")]
		public virtual unsafe string Sendcommand (string? message, int timer)
		{
			// Created before the try, so the finally block can always release it.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (timer);
				// Two arguments: the Java string reference, then the timer int.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument string's local reference whether or not the call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommandBig5, cached in its own static field.
		/// </summary>
		static Delegate GetSendcommandBig5_Ljava_lang_String_Handler ()
		{
			if (cb_sendcommandBig5_Ljava_lang_String_ is null)
				cb_sendcommandBig5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandBig5_Ljava_lang_String_);
			return cb_sendcommandBig5_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the managed SendcommandBig5, and returns its
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_SendcommandBig5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SendcommandBig5 (message));
		}
#pragma warning restore 0169

		/// <summary>
		/// On the managed side this differs from Sendcommand(string) only in the Java method name
		/// it invokes. Any difference in how the text is handled lies in the Java implementation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommandBig5", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandBig5_Ljava_lang_String_Handler")]
		public virtual unsafe string SendcommandBig5 (string? message)
		{
			// Local reference for the argument, released in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The key names sendcommandBig5 with a single String parameter and a String
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommandBig5.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference after the call.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommandGB2312(String).
		/// </summary>
		static Delegate GetSendcommandGB2312_Ljava_lang_String_Handler ()
		{
			if (cb_sendcommandGB2312_Ljava_lang_String_ is null)
				cb_sendcommandGB2312_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandGB2312_Ljava_lang_String_);
			return cb_sendcommandGB2312_Ljava_lang_String_;
		}

		/// <summary>
		/// Same marshaling steps as the other String callbacks.
		/// </summary>
		static IntPtr n_SendcommandGB2312_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SendcommandGB2312 (message));
		}
#pragma warning restore 0169

		/// <summary>
		/// Another String-in, String-out wrapper that differs only in the Java method it calls.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommandGB2312", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandGB2312_Ljava_lang_String_Handler")]
		public virtual unsafe string SendcommandGB2312 (string? message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The Java name is sendcommandGB2312, and the signature has one String parameter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommandGB2312.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference created by NewString.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the int-taking sendcommandGB2312 overload.
		/// </summary>
		static Delegate GetSendcommandGB2312_Ljava_lang_String_IHandler ()
		{
			if (cb_sendcommandGB2312_Ljava_lang_String_I is null)
				cb_sendcommandGB2312_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_SendcommandGB2312_Ljava_lang_String_I);
			return cb_sendcommandGB2312_Ljava_lang_String_I;
		}

		/// <summary>
		/// The timer is forwarded unchanged.
		/// </summary>
		static IntPtr n_SendcommandGB2312_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int timer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SendcommandGB2312 (message, timer));
		}
#pragma warning restore 0169

		/// <summary>
		/// The (Ljava/lang/String;I) signature distinguishes this from the one-argument
		/// sendcommandGB2312.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommandGB2312", "(Ljava/lang/String;I)Ljava/lang/String;", "GetSendcommandGB2312_Ljava_lang_String_IHandler")]
		public virtual unsafe string SendcommandGB2312 (string? message, int timer)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// The timer goes in the second slot, after the string reference.
				__args [1] = new JniArgumentValue (timer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommandGB2312.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommandUTF8(String).
		/// </summary>
		static Delegate GetSendcommandUTF8_Ljava_lang_String_Handler ()
		{
			if (cb_sendcommandUTF8_Ljava_lang_String_ is null)
				cb_sendcommandUTF8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandUTF8_Ljava_lang_String_);
			return cb_sendcommandUTF8_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts in, calls the managed SendcommandUTF8, and converts the result out.
		/// </summary>
		static IntPtr n_SendcommandUTF8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SendcommandUTF8 (message));
		}
#pragma warning restore 0169

		/// <summary>
		/// String-in, String-out wrapper for the Java method sendcommandUTF8.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommandUTF8", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandUTF8_Ljava_lang_String_Handler")]
		public virtual unsafe string SendcommandUTF8 (string? message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The Java method name in the key is the only difference from the other String
				// wrappers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommandUTF8.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommand_getstring(String).
		/// </summary>
		static Delegate GetSendcommand_getstring_Ljava_lang_String_Handler ()
		{
			if (cb_sendcommand_getstring_Ljava_lang_String_ is null)
				cb_sendcommand_getstring_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_getstring_Ljava_lang_String_);
			return cb_sendcommand_getstring_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback flow as the other String methods.
		/// </summary>
		static IntPtr n_Sendcommand_getstring_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sendcommand_getstring (message));
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for sendcommand_getstring. The returned Java String is converted to a managed
		/// string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommand_getstring", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_getstring_Ljava_lang_String_Handler")]
		public virtual unsafe string Sendcommand_getstring (string? message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand_getstring.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Takes over and releases the result reference while reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendcommand_getstring(String, int).
		/// </summary>
		static Delegate GetSendcommand_getstring_Ljava_lang_String_IHandler ()
		{
			if (cb_sendcommand_getstring_Ljava_lang_String_I is null)
				cb_sendcommand_getstring_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Sendcommand_getstring_Ljava_lang_String_I);
			return cb_sendcommand_getstring_Ljava_lang_String_I;
		}

		/// <summary>
		/// The timer is forwarded unchanged.
		/// </summary>
		static IntPtr n_Sendcommand_getstring_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int timer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sendcommand_getstring (message, timer));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument overload, selected by the (Ljava/lang/String;I) signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendcommand_getstring", "(Ljava/lang/String;I)Ljava/lang/String;", "GetSendcommand_getstring_Ljava_lang_String_IHandler")]
		public virtual unsafe string Sendcommand_getstring (string? message, int timer)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// The timer goes in the second slot.
				__args [1] = new JniArgumentValue (timer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendcommand_getstring.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendfile(Context, Uri). _JniMarshal_PPLL_L takes two reference arguments
		/// after the environment and instance.
		/// </summary>
		static Delegate GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ is null)
				cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Landroid_content_Context_Landroid_net_Uri_);
			return cb_sendfile_Landroid_content_Context_Landroid_net_Uri_;
		}

		/// <summary>
		/// Both Java objects are borrowed and wrapped as managed peers before the managed Sendfile
		/// is called.
		/// </summary>
		static IntPtr n_Sendfile_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context and Uri handles are mapped to managed wrappers without taking ownership.
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
			// The managed result string is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.Sendfile (ctx, uri));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes existing Java objects rather than creating references, so cleanup is GC.KeepAlive
		/// instead of DeleteLocalRef.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendfile", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe string Sendfile (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or uri becomes IntPtr.Zero. Otherwise the object's own handle is
				// passed.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The signature lists the Context parameter before the Uri parameter, matching the
				// slot order.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both peers reachable until the Java call has returned, so their handles in
				// __args stay valid.
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendfile(String).
		/// </summary>
		static Delegate GetSendfile_Ljava_lang_String_Handler ()
		{
			if (cb_sendfile_Ljava_lang_String_ is null)
				cb_sendfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendfile_Ljava_lang_String_);
			return cb_sendfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the filename in and the result out.
		/// </summary>
		static IntPtr n_Sendfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sendfile (filename));
		}
#pragma warning restore 0169

		/// <summary>
		/// The single-String overload of sendfile. It is told apart from the other overloads only
		/// by its signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendfile", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Handler")]
		public virtual unsafe string Sendfile (string? filename)
		{
			// Local reference for the filename, released in finally.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// The signature (Ljava/lang/String;)Ljava/lang/String; selects this overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the filename reference.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendfile(String, String).
		/// </summary>
		static Delegate GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendfile_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_sendfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are converted in parameter order: path first, then filename.
		/// </summary>
		static IntPtr n_Sendfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sendfile (path, filename));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-String overload of sendfile. The argument order is path, then filename.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Sendfile (string? path, string? filename)
		{
			// Both references are created before the try, so the finally block can release both.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Path in the first slot and filename in the second, as in the signature.
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_filename);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases both argument references whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for sendlargebyte(byte[]), using the same marshal delegate shape as the byte[]
		/// sendcommand.
		/// </summary>
		static Delegate GetSendlargebyte_arrayBHandler ()
		{
			if (cb_sendlargebyte_arrayB is null)
				cb_sendlargebyte_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendlargebyte_arrayB);
			return cb_sendlargebyte_arrayB;
		}

		/// <summary>
		/// Same flow as the byte[] sendcommand callback: copy the array in, call the managed
		/// Sendlargebyte, return the result string.
		/// </summary>
		static IntPtr n_Sendlargebyte_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a managed copy of the Java bytes, or null when no array was passed.
			var message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewString (__this.Sendlargebyte (message));
			// Copies the managed method's changes back into the Java array when one was given.
			if (message is not null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}
#pragma warning restore 0169
	}
}
