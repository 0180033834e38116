/*
 * Connects a Java activity class to managed code for its lifecycle callbacks, its openport family
 * of calls and its PDF-to-bitmap calls. Each Java method is served by three cooperating pieces: a
 * public virtual wrapper that marshals managed arguments and invokes the Java method through
 * _members, a static n_ callback that Java enters when the method is dispatched to the managed
 * peer, and a static Get...Handler that builds the delegate for that callback once and caches it
 * in a cb_ field. The Register attribute on each wrapper ties the Java name and JNI signature to
 * its Get...Handler, so those names and descriptors must stay in step. String arguments cross as
 * JNI local references that are created, converted and released around each call. Object arguments
 * are held with GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Com.Example.Tscdll;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Widget;
using Java.IO;
using System.Text;
using Java.Lang;
using Android.App;
using Android.Text;
using Android.Content.PM;
using Android.Hardware.Usb;

namespace Com.Example.Tscdll
{
	public partial class SOLVOFENActivity : global::Android.App.Activity
	{

		// nobackfeed

		// <summary>
		/// nobackfeed
		/// </summary>
		/// <returns>System.String</returns>
		[Register("nobackfeed", "()Ljava/lang/String;", "GetNobackfeedHandler")]
		public virtual unsafe string Nobackfeed ()
		{
			// The id is the Java name plus its JNI descriptor; '()Ljava/lang/String;' means no
			// parameters and a java.lang.String result, and the method lookup fails if it stops
			// matching the Java class.
			const string __id = "nobackfeed.()Ljava/lang/String;";

			try {
				// A null argument pointer matches the empty parameter list in the descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once its
				// characters are copied into a managed string, so __rm.Handle must not be used
				// after this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Creates the onCreate callback delegate on first request and reuses it afterwards;
		/// holding it in a static field also keeps it from being collected.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			// The marshal delegate type spells out the callback's parameters: PP is the JNI
			// environment and the Java this pointer, L one object reference (the Bundle), and V
			// after the underscore a void result.
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point when Java dispatches onCreate to this managed peer; it turns raw JNI handles
		/// into managed objects and calls the virtual OnCreate, so a managed override runs.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			// DoNotTransfer because both handles belong to the calling JNI frame; taking ownership
			// here would release references the caller still uses.
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle wrapper is looked up or created for the incoming handle without taking
			// ownership of it.
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (savedInstanceState);
		}

		// <summary>
		/// onCreate
		/// </summary>
		/// <param name="savedInstanceState">参数</param>
		// <java-name>
		/// onCreate
		/// </java-name>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle savedInstanceState)
		{
			// '(Landroid/os/Bundle;)V' is one Bundle parameter and no result.
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				// One stack-allocated slot per JNI argument, in descriptor order; it lives only
				// for this call, so no heap array is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is sent to Java as a zero handle, which avoids reading Handle from
				// a null reference.
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// Calls the Java onCreate on this object, looked up by __id in the peer's method
				// table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call has returned, so its
				// handle cannot be finalized while Java is still using it.
				GC.KeepAlive (savedInstanceState);
			}
		}

		/// <summary>
		/// Same cached-delegate pattern as onCreate; _JniMarshal_PP_V carries only the environment
		/// and this pointer and returns nothing.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// onDestroy has no arguments, so only the peer lookup is needed before the virtual
		/// OnDestroy runs.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this___)
		{
			var __this___ = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this___, JniHandleOwnership.DoNotTransfer);
			__this___.OnDestroy ();
		}

		// <summary>
		/// onDestroy
		/// </summary>
		// <java-name>
		/// onDestroy
		/// </java-name>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// '()V' is the descriptor for no parameters and no result.
			const string __id = "onDestroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the onPause delegate on first request and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Java-to-managed entry for onPause; it forwards to the virtual OnPause so an override in
		/// a managed subclass runs.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this___)
		{
			// The this handle stays owned by the JNI caller, hence DoNotTransfer.
			var __this___ = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this___, JniHandleOwnership.DoNotTransfer);
			__this___.OnPause ();
		}

		// <summary>
		/// onPause
		/// </summary>
		// <java-name>
		/// onPause
		/// </java-name>
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			// Lookup key for the Java method; the name and descriptor here must agree with the
			// Register attribute above.
			const string __id = "onPause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the onResume delegate in cb_onResume the first time it is asked for.
		/// </summary>
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Entered from Java for onResume; finds the managed wrapper for native__this___ and runs
		/// its virtual OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this___)
		{
			var __this___ = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this___, JniHandleOwnership.DoNotTransfer);
			__this___.OnResume ();
		}

		// <summary>
		/// onResume
		/// </summary>
		// <java-name>
		/// onResume
		/// </java-name>
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			// No parameters and no result, as '()V' states.
			const string __id = "onResume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the onStart delegate; the delegate type has no argument beyond the environment
		/// and this pointer.
		/// </summary>
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Java-to-managed entry for onStart, forwarding to the virtual OnStart.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this___)
		{
			var __this___ = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this___, JniHandleOwnership.DoNotTransfer);
			__this___.OnStart ();
		}

		// <summary>
		/// onStart
		/// </summary>
		// <java-name>
		/// onStart
		/// </java-name>
		[Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			// Key used to find the Java onStart; it must keep the '()V' descriptor.
			const string __id = "onStart.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the onStop delegate in cb_onStop on first request.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Entered from Java for onStop; the peer is looked up without taking ownership of its
		/// handle.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this___)
		{
			var __this___ = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this___, JniHandleOwnership.DoNotTransfer);
			__this___.OnStop ();
		}

		// <summary>
		/// onStop
		/// </summary>
		// <java-name>
		/// onStop
		/// </java-name>
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			// Lookup key for the Java onStop with no parameters and no result.
			const string __id = "onStop.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The openport overloads share one Java name, so each signature has its own handler,
		/// callback and cb_ field, told apart by the descriptor suffix in their names.
		/// </summary>
		static Delegate GetOpenport_Ljava_lang_String_Handler ()
		{
			if (cb_openport_Ljava_lang_String_ == null)
				cb_openport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Openport_Ljava_lang_String_);
			return cb_openport_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java address string into managed memory, runs the virtual Openport, then
		/// hands a new Java string built from the result back as the return value.
		/// </summary>
		static IntPtr n_Openport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming string reference with the JNI caller; only its
			// characters are copied.
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference that becomes the Java return value, so it is
			// not deleted here.
			return JNIEnv.NewString (__this.Openport ((string?)address));
		}

		// <summary>
		/// openport
		/// </summary>
		/// <param name="address">参数</param>
		/// <returns>System.String</returns>
		[Register("openport", "(Ljava/lang/String;)Ljava/lang/String;", "GetOpenport_Ljava_lang_String_Handler")]
		public virtual unsafe string Openport (string address)
		{
			// The Java copy of address is made before the try, so the finally block only deletes a
			// reference that was actually created.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				// '(Ljava/lang/String;)Ljava/lang/String;' means one String in and one String out.
				const string __id = "openport.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString consumes the result's local reference; the caller gets the text as a
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument's local reference in finally frees it even when the Java
				// call throws, so repeated calls do not pile up local references on this thread.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		static Delegate GetOpenport_Ljava_lang_String_IHandler ()
		{
			if (cb_openport_Ljava_lang_String_I == null)
				cb_openport_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Openport_Ljava_lang_String_I);
			return cb_openport_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same as the one-argument callback, with delay arriving as a plain int that needs no
		/// conversion or cleanup.
		/// </summary>
		static IntPtr n_Openport_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_address, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport ((string?)address, delay));
		}

		// <summary>
		/// openport
		/// </summary>
		/// <param name="address">参数</param>
		/// <param name="delay">参数</param>
		/// <returns>System.String</returns>
		[Register("openport", "(Ljava/lang/String;I)Ljava/lang/String;", "GetOpenport_Ljava_lang_String_IHandler")]
		public virtual unsafe string Openport (string address, int delay)
		{
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				// Two slots, address then delay, in the order '(Ljava/lang/String;I)' gives;
				// swapping them would hand values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				// Primitive ints are stored by value, so only the string slot holds a reference
				// that needs releasing.
				__args [1] = new JniArgumentValue (delay);
				const string __id = "openport.(Ljava/lang/String;I)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the address reference; delay needs no cleanup.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Handler for the one-string form of openport_onpair_btname, cached separately from the
		/// int overload below.
		/// </summary>
		static Delegate GetOpenport_onpair_btname_Ljava_lang_String_Handler ()
		{
			if (cb_openport_onpair_btname_Ljava_lang_String_ == null)
				cb_openport_onpair_btname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Openport_onpair_btname_Ljava_lang_String_);
			return cb_openport_onpair_btname_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts btname from its Java handle, runs the virtual Openport_onpair_btname and
		/// returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Openport_onpair_btname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btname)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btname = JNIEnv.GetString (native_btname, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_onpair_btname ((string?)btname));
		}

		// <summary>
		/// openport_onpair_btname
		/// </summary>
		/// <param name="btname">参数</param>
		/// <returns>System.String</returns>
		[Register("openport_onpair_btname", "(Ljava/lang/String;)Ljava/lang/String;", "GetOpenport_onpair_btname_Ljava_lang_String_Handler")]
		public virtual unsafe string Openport_onpair_btname (string btname)
		{
			// Same create, pass, convert, release sequence as Openport, applied to btname.
			IntPtr native_btname = JNIEnv.NewString (btname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btname);
				const string __id = "openport_onpair_btname.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the btname reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_btname);
			}
		}

		/// <summary>
		/// Handler for the (String, int) form; PPLI_L matches the btname handle and the delay int.
		/// </summary>
		static Delegate GetOpenport_onpair_btname_Ljava_lang_String_IHandler ()
		{
			if (cb_openport_onpair_btname_Ljava_lang_String_I == null)
				cb_openport_onpair_btname_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Openport_onpair_btname_Ljava_lang_String_I);
			return cb_openport_onpair_btname_Ljava_lang_String_I;
		}

		/// <summary>
		/// delay passes through unchanged; only btname needs converting.
		/// </summary>
		static IntPtr n_Openport_onpair_btname_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_btname, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? btname = JNIEnv.GetString (native_btname, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_onpair_btname ((string?)btname, delay));
		}

		// <summary>
		/// openport_onpair_btname
		/// </summary>
		/// <param name="btname">参数</param>
		/// <param name="delay">参数</param>
		/// <returns>System.String</returns>
		[Register("openport_onpair_btname", "(Ljava/lang/String;I)Ljava/lang/String;", "GetOpenport_onpair_btname_Ljava_lang_String_IHandler")]
		public virtual unsafe string Openport_onpair_btname (string btname, int delay)
		{
			IntPtr native_btname = JNIEnv.NewString (btname);
			try {
				// btname occupies slot 0 and delay slot 1, matching '(Ljava/lang/String;I)'.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_btname);
				__args [1] = new JniArgumentValue (delay);
				const string __id = "openport_onpair_btname.(Ljava/lang/String;I)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_btname);
			}
		}

		/// <summary>
		/// No-argument form of openport_with_pair; _JniMarshal_PP_L takes only env and this and
		/// returns a reference.
		/// </summary>
		static Delegate GetOpenport_with_pairHandler ()
		{
			if (cb_openport_with_pair == null)
				cb_openport_with_pair = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Openport_with_pair);
			return cb_openport_with_pair;
		}

		/// <summary>
		/// With no parameters to convert, only the result string is turned into a new Java
		/// reference for the caller.
		/// </summary>
		static IntPtr n_Openport_with_pair (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_with_pair ());
		}

		// <summary>
		/// openport_with_pair
		/// </summary>
		/// <returns>System.String</returns>
		[Register("openport_with_pair", "()Ljava/lang/String;", "GetOpenport_with_pairHandler")]
		public virtual unsafe string Openport_with_pair ()
		{
			// '()Ljava/lang/String;' is no parameters and a String result.
			const string __id = "openport_with_pair.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The int-only overload: PPI_L takes env, this and one int and returns a reference.
		/// </summary>
		static Delegate GetOpenport_with_pair_IHandler ()
		{
			if (cb_openport_with_pair_I == null)
				cb_openport_with_pair_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Openport_with_pair_I);
			return cb_openport_with_pair_I;
		}

		/// <summary>
		/// The delay int is forwarded unchanged to the managed overload.
		/// </summary>
		static IntPtr n_Openport_with_pair_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_with_pair (delay));
		}

		// <summary>
		/// openport_with_pair
		/// </summary>
		/// <param name="delay">参数</param>
		/// <returns>System.String</returns>
		[Register("openport_with_pair", "(I)Ljava/lang/String;", "GetOpenport_with_pair_IHandler")]
		public virtual unsafe string Openport_with_pair (int delay)
		{
			// With only a primitive argument there is no local reference to release around this
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			const string __id = "openport_with_pair.(I)Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned String's local reference is consumed by GetString.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for the one-string form of openport_without_security, kept in its own cb_ field.
		/// </summary>
		static Delegate GetOpenport_without_security_Ljava_lang_String_Handler ()
		{
			if (cb_openport_without_security_Ljava_lang_String_ == null)
				cb_openport_without_security_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Openport_without_security_Ljava_lang_String_);
			return cb_openport_without_security_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies address out of Java, runs the virtual Openport_without_security and returns the
		/// result as a fresh Java string.
		/// </summary>
		static IntPtr n_Openport_without_security_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_without_security ((string?)address));
		}

		// <summary>
		/// openport_without_security
		/// </summary>
		/// <param name="address">参数</param>
		/// <returns>System.String</returns>
		[Register("openport_without_security", "(Ljava/lang/String;)Ljava/lang/String;", "GetOpenport_without_security_Ljava_lang_String_Handler")]
		public virtual unsafe string Openport_without_security (string address)
		{
			// Creates the Java copy of address before the try so the finally block has a reference
			// to release.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				const string __id = "openport_without_security.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the address reference even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Handler for the (String, int) form of openport_without_security.
		/// </summary>
		static Delegate GetOpenport_without_security_Ljava_lang_String_IHandler ()
		{
			if (cb_openport_without_security_Ljava_lang_String_I == null)
				cb_openport_without_security_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Openport_without_security_Ljava_lang_String_I);
			return cb_openport_without_security_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same conversion as the one-argument callback, plus the int delay passed straight
		/// through.
		/// </summary>
		static IntPtr n_Openport_without_security_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_address, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Openport_without_security ((string?)address, delay));
		}

		// <summary>
		/// openport_without_security
		/// </summary>
		/// <param name="address">参数</param>
		/// <param name="delay">参数</param>
		/// <returns>System.String</returns>
		[Register("openport_without_security", "(Ljava/lang/String;I)Ljava/lang/String;", "GetOpenport_without_security_Ljava_lang_String_IHandler")]
		public virtual unsafe string Openport_without_security (string address, int delay)
		{
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				// Slot 0 holds the address handle and slot 1 the delay, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (delay);
				const string __id = "openport_without_security.(Ljava/lang/String;I)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the address reference; the delay slot holds no reference.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// Handler for pdf_color; PPIIL_L means two ints and one object reference in and one
		/// reference out, lining up with x_axis, y_axis and f1.
		/// </summary>
		static Delegate GetPdf_color_IILjava_io_File_Handler ()
		{
			if (cb_pdf_color_IILjava_io_File_ == null)
				cb_pdf_color_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_IILjava_io_File_);
			return cb_pdf_color_IILjava_io_File_;
		}

		/// <summary>
		/// Java passes x_axis, y_axis and a File; the managed bitmap list is converted back to a
		/// Java list handle for the return value.
		/// </summary>
		static IntPtr n_Pdf_color_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// f1 is wrapped without taking ownership; the Java caller keeps its reference.
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle yields a local reference for the returned list, which becomes the
			// callback's return value to Java.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color (x_axis, y_axis, f1));
		}

		// <summary>
		/// pdf_color
		/// </summary>
		/// <param name="x_axis">参数</param>
		/// <param name="y_axis">参数</param>
		/// <param name="f1">参数</param>
		/// <returns>System.Collections.Generic.IList`1[[Android.Graphics.Bitmap]]</returns>
		[Register("pdf_color", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				// Three slots in descriptor order: x_axis, y_axis, then the File.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				// A null File goes to Java as a zero handle rather than reading Handle from null.
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// '(IILjava/io/File;)Ljava/util/ArrayList;' is two ints and a File in, a
				// java.util.ArrayList out.
				const string __id = "pdf_color.(IILjava/io/File;)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle takes over the returned ArrayList's local reference and presents
				// it as IList<Bitmap>.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the File wrapper alive until the Java call finishes, so its handle stays
				// valid during the call.
				GC.KeepAlive (f1);
			}
		}

		/// <summary>
		/// PPIILII_L lines up with x_axis, y_axis, f1, resize_width and resize_height after env and
		/// this.
		/// </summary>
		static Delegate GetPdf_color_resize_IILjava_io_File_IIHandler ()
		{
			if (cb_pdf_color_resize_IILjava_io_File_II == null)
				cb_pdf_color_resize_IILjava_io_File_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_L) n_Pdf_color_resize_IILjava_io_File_II);
			return cb_pdf_color_resize_IILjava_io_File_II;
		}

		/// <summary>
		/// Converts only f1; the four ints need no conversion before Pdf_color_resize runs.
		/// </summary>
		static IntPtr n_Pdf_color_resize_IILjava_io_File_II (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width, int resize_height)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color_resize (x_axis, y_axis, f1, resize_width, resize_height));
		}

		// <summary>
		/// pdf_color_resize
		/// </summary>
		/// <param name="x_axis">参数</param>
		/// <param name="y_axis">参数</param>
		/// <param name="f1">参数</param>
		/// <param name="resize_width">参数</param>
		/// <param name="resize_height">参数</param>
		/// <returns>System.Collections.Generic.IList`1[[Android.Graphics.Bitmap]]</returns>
		[Register("pdf_color_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_color_resize_IILjava_io_File_IIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color_resize (int x_axis, int y_axis, global::Java.IO.File f1, int resize_width, int resize_height)
		{
			try {
				// Five slots; the two resize ints follow the File, as '(IILjava/io/File;II)'
				// requires. A call (0, 0, file, 400, 600) fills slots 0 to 4 with 0, 0, the file
				// handle, 400 and 600.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				const string __id = "pdf_color_resize.(IILjava/io/File;II)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// f1 stays reachable until the Java method has returned.
				GC.KeepAlive (f1);
			}
		}

		/// <summary>
		/// Same shape as pdf_color: two ints and a File in, a Bitmap list out, under its own Java
		/// name and cb_ field.
		/// </summary>
		static Delegate GetPdf_color_save_IILjava_io_File_Handler ()
		{
			if (cb_pdf_color_save_IILjava_io_File_ == null)
				cb_pdf_color_save_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_save_IILjava_io_File_);
			return cb_pdf_color_save_IILjava_io_File_;
		}

		/// <summary>
		/// Wraps f1 without taking ownership and returns the managed list from Pdf_color_save as a
		/// Java list handle.
		/// </summary>
		static IntPtr n_Pdf_color_save_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color_save (x_axis, y_axis, f1));
		}

		// <summary>
		/// pdf_color_save
		/// </summary>
		/// <param name="x_axis">参数</param>
		/// <param name="y_axis">参数</param>
		/// <param name="f1">参数</param>
		/// <returns>System.Collections.Generic.IList`1[[Android.Graphics.Bitmap]]</returns>
		[Register("pdf_color_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_save_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color_save (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				// A null f1 becomes a zero handle, so Java receives null for the File.
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				const string __id = "pdf_color_save.(IILjava/io/File;)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned list reference is taken over by the IList<Bitmap> wrapper.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

		/// <summary>
		/// Handler for pdf_gray, with the same two-int, one-File signature as pdf_color.
		/// </summary>
		static Delegate GetPdf_gray_IILjava_io_File_Handler ()
		{
			if (cb_pdf_gray_IILjava_io_File_ == null)
				cb_pdf_gray_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_gray_IILjava_io_File_);
			return cb_pdf_gray_IILjava_io_File_;
		}

		/// <summary>
		/// Entered from Java for pdf_gray; converts f1 and returns the managed result as a Java
		/// list.
		/// </summary>
		static IntPtr n_Pdf_gray_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_gray (x_axis, y_axis, f1));
		}

		// <summary>
		/// pdf_gray
		/// </summary>
		/// <param name="x_axis">参数</param>
		/// <param name="y_axis">参数</param>
		/// <param name="f1">参数</param>
		/// <returns>System.Collections.Generic.IList`1[[Android.Graphics.Bitmap]]</returns>
		[Register("pdf_gray", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				// x_axis, y_axis and f1 fill the three slots in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				const string __id = "pdf_gray.(IILjava/io/File;)Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the File wrapper until after the Java call.
				GC.KeepAlive (f1);
			}
		}

		/// <summary>
		/// Handler for pdf_gray_print_resize2fitWidth; PPIILI_L adds one int, resize_width, after
		/// the File.
		/// </summary>
		static Delegate GetPdf_gray_print_resize2fitWidth_IILjava_io_File_IHandler ()
		{
			if (cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I == null)
				cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_L) n_Pdf_gray_print_resize2fitWidth_IILjava_io_File_I);
			return cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I;
		}

		/// <summary>
		/// Converts f1 without taking ownership, runs the managed method with x_axis, y_axis, f1
		/// and resize_width, and returns its bitmap list to Java.
		/// </summary>
		static IntPtr n_Pdf_gray_print_resize2fitWidth_IILjava_io_File_I (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			// The list handle produced here is the callback's return value, so it is left for the
			// Java caller to own.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_gray_print_resize2fitWidth (x_axis, y_axis, f1, resize_width));
		}
	}
}
