/*
 * Binds the Java activity class com.example.tscdll.SolvofenWifiActivity to managed code: its
 * lifecycle callbacks, its openport-style methods that take an address and port and return a
 * string, and its pdf_* methods that take two ints and a File and return an ArrayList of Bitmap.
 * Each public virtual method packs its arguments into a stack-allocated JniArgumentValue array and
 * calls the Java method through _members, keyed by name and JNI descriptor, then converts the
 * result back to managed form. In the other direction, each Get...Handler builds and caches a
 * delegate to an n_ method, which finds the managed peer, converts the arguments, calls the
 * virtual method and returns the result as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	/// <summary>Wrapper type for '<c>com.example.tscdll.SolvofenWifiActivity</c>'.</summary>
	public partial class SolvofenWifiActivity : global::Android.App.Activity {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.RegisterAttribute ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? savedInstanceState)
		{
			// The try/finally exists so that GC.KeepAlive runs after the Java call even when the
			// call throws; the argument array is on the stack and needs no freeing.
			try {
				// There is one slot per Java parameter, and the stackalloc memory lives until this
				// method returns, which covers the synchronous JNI call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Bundle is sent as IntPtr.Zero, which Java receives as null; otherwise the
				// existing Java handle of the wrapper is passed, so no new reference is created
				// here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((savedInstanceState == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				// The lookup key is the Java name plus its descriptor: (Landroid/os/Bundle;)V
				// reads as one object parameter of class android.os.Bundle and a void result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// This keeps the managed wrapper reachable until the call has returned, so the
				// Java object behind the handle read above cannot be released while Java is still
				// using it.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The RegisterAttribute on OnCreate names this method as its connector, and the runtime
		/// asks it for the delegate that Java's onCreate is bound to. The delegate is created on
		/// the first request and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			// The delegate type _JniMarshal_PPL_V mirrors n_OnCreate_Landroid_os_Bundle_: two
			// pointers (the JNI env and this), one object reference (L), and a void return (V).
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			// The static field holds the delegate as well as caching it, so the GC cannot collect
			// it while native code keeps a pointer to it.
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java calls in here with raw JNI values, and each one must become a managed object before
		/// the virtual OnCreate can run.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			// DoNotTransfer means the JNI caller keeps ownership of the reference; the lookup only
			// borrows it, so nothing here deletes it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null Bundle here, which OnCreate accepts because its parameter
			// is nullable.
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method lets a managed subclass override run; the
			// base implementation above forwards back into Java's onCreate.
			__this.OnCreate (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// onDestroy takes no parameters, so the argument pointer is null and the descriptor
			// ()V means no arguments and a void result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy-create-and-cache pattern as the onCreate connector, keyed on
		/// cb_onDestroy.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			// _JniMarshal_PP_V carries only the env and this pointers, matching n_OnDestroy's two
			// IntPtr parameters.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// The only input is the Java object whose onDestroy ran, so resolving that peer is all the
		/// marshaling needed.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of OnDestroy runs here; if there is none, the call goes back to
			// Java through the base method.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onPause' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			// This is the same no-argument shape as OnDestroy, with the key onPause.()V selecting
			// the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This returns the cached delegate for onPause, creating it on the first request only.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			// The marshal type matches n_OnPause: env and this pointers, and no return value.
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			// The this handle is borrowed (DoNotTransfer), so the caller's reference stays valid
			// and is not released here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onResume' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			// This forwards to Java's onResume with no arguments, keyed by onResume.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onResume; later requests return the same delegate held in
		/// cb_onResume.
		/// </summary>
		static Delegate GetOnResumeHandler ()
		{
			// _JniMarshal_PP_V again, because onResume has neither parameters nor a result.
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			// The Java activity is mapped to its managed SolvofenWifiActivity peer so that the
			// virtual OnResume can be called on it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onStart' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			// This forwards to Java's onStart using the descriptor ()V and no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onStart and caches its delegate in cb_onStart.
		/// </summary>
		static Delegate GetOnStartHandler ()
		{
			// The delegate wraps n_OnStart, whose two IntPtr parameters match the PP in the
			// marshal type name.
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup borrows the this handle from the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='onStop' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			// This forwards to Java's onStop; like the other lifecycle wrappers it has nothing to
			// marshal and nothing to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for onStop, with the same caching as the other handlers.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			// The delegate is created only when cb_onStop is still null.
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			// The Java activity is resolved to its managed peer before the virtual OnStop is
			// called.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='openport' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openport", "(Ljava/lang/String;I)Ljava/lang/String;", "GetOpenport_Ljava_lang_String_IHandler")]
		public virtual unsafe string? Openport (string? ipaddress, int portnumber)
		{
			// NewString creates a JNI local reference to a java.lang.String copy of ipaddress, and
			// the finally block must free it; a null ipaddress gives a zero handle.
			IntPtr native_ipaddress = global::Android.Runtime.JNIEnv.NewString (ipaddress);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The local reference made just above is passed as the first argument.
				__args [0] = new JniArgumentValue (native_ipaddress);
				// The port is passed by value as a Java int.
				__args [1] = new global::Java.Interop.JniArgumentValue (portnumber);
				// The descriptor (Ljava/lang/String;I)Ljava/lang/String; picks the two-argument
				// openport overload; the name alone would not tell the overloads apart.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				// TransferLocalRef gives the returned local reference to GetString, which copies
				// the characters into a managed string and releases the reference; a null Java
				// result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether the call returned or threw, so the local reference for the
				// argument string is always deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipaddress);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the two-argument openport; its delegate is cached in
		/// cb_openport_Ljava_lang_String_I.
		/// </summary>
		static Delegate GetOpenport_Ljava_lang_String_IHandler ()
		{
			// _JniMarshal_PPLI_L matches n_Openport_Ljava_lang_String_I: env and this pointers,
			// one object (L, the address string), one int (I), and an object result (_L).
			if (cb_openport_Ljava_lang_String_I == null)
				cb_openport_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Openport_Ljava_lang_String_I);
			return cb_openport_Ljava_lang_String_I;
		}

		/// <summary>
		/// The method returns IntPtr because Java expects a jstring; the value is a fresh local
		/// reference handed back as the result.
		/// </summary>
		static IntPtr n_Openport_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_ipaddress, int portnumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking ownership of the
			// caller's reference.
			var ipaddress = global::Android.Runtime.JNIEnv.GetString (native_ipaddress, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string; a null result gives a zero handle,
			// which Java sees as null.
			return global::Android.Runtime.JNIEnv.NewString (__this.Openport (ipaddress, portnumber));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='openport' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openport", "(Ljava/lang/String;II)Ljava/lang/String;", "GetOpenport_Ljava_lang_String_IIHandler")]
		public virtual unsafe string? Openport (string? ipaddress, int portnumber, int delay)
		{
			// As in the two-argument overload, this local reference is created here and deleted in
			// finally.
			IntPtr native_ipaddress = global::Android.Runtime.JNIEnv.NewString (ipaddress);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ipaddress);
				__args [1] = new global::Java.Interop.JniArgumentValue (portnumber);
				// The third slot carries delay. The descriptor's II before the closing parenthesis
				// separates this overload from the (Ljava/lang/String;I) one.
				__args [2] = new global::Java.Interop.JniArgumentValue (delay);
				// Because the key includes the full descriptor, this reaches openport(String, int,
				// int) and not the two-argument method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport.(Ljava/lang/String;II)Ljava/lang/String;", this, __args);
				// The returned string's local reference is consumed by GetString through
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases the argument string's local reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipaddress);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the three-argument openport, cached separately from the
		/// two-argument one because each JNI signature needs its own delegate.
		/// </summary>
		static Delegate GetOpenport_Ljava_lang_String_IIHandler ()
		{
			if (cb_openport_Ljava_lang_String_II == null)
				cb_openport_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Openport_Ljava_lang_String_II);
			return cb_openport_Ljava_lang_String_II;
		}

		/// <summary>
		/// Here delay arrives as a plain int and needs no conversion.
		/// </summary>
		static IntPtr n_Openport_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_ipaddress, int portnumber, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ipaddress = global::Android.Runtime.JNIEnv.GetString (native_ipaddress, JniHandleOwnership.DoNotTransfer);
			// The result is turned into a new jstring local reference for the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Openport (ipaddress, portnumber, delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='openport_thread' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openport_thread", "(Ljava/lang/String;I)Ljava/lang/String;", "GetOpenport_thread_Ljava_lang_String_IHandler")]
		public virtual unsafe string? Openport_thread (string? ipaddress, int portnumber)
		{
			// This marshals the same way as the two-argument Openport, but the key selects Java's
			// openport_thread.
			IntPtr native_ipaddress = global::Android.Runtime.JNIEnv.NewString (ipaddress);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ipaddress);
				__args [1] = new global::Java.Interop.JniArgumentValue (portnumber);
				// openport_thread is also overloaded, so its descriptor
				// (Ljava/lang/String;I)Ljava/lang/String; fixes the two-argument version.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport_thread.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				// A null Java string result gives null here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This frees the argument's local reference after the call, even when the call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipaddress);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the two-argument openport_thread.
		/// </summary>
		static Delegate GetOpenport_thread_Ljava_lang_String_IHandler ()
		{
			// It shares the marshal type _JniMarshal_PPLI_L with the matching openport overload
			// because their JNI shapes are identical.
			if (cb_openport_thread_Ljava_lang_String_I == null)
				cb_openport_thread_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Openport_thread_Ljava_lang_String_I);
			return cb_openport_thread_Ljava_lang_String_I;
		}

		/// <summary>
		/// The Java-side call is routed into the managed Openport_thread, so a managed override can
		/// replace it.
		/// </summary>
		static IntPtr n_Openport_thread_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_ipaddress, int portnumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The address handle is borrowed; only its characters are copied.
			var ipaddress = global::Android.Runtime.JNIEnv.GetString (native_ipaddress, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Openport_thread (ipaddress, portnumber));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='openport_thread' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openport_thread", "(Ljava/lang/String;II)Ljava/lang/String;", "GetOpenport_thread_Ljava_lang_String_IIHandler")]
		public virtual unsafe string? Openport_thread (string? ipaddress, int portnumber, int delay)
		{
			// This local reference for the address follows the same create-then-delete-in-finally
			// rule as the other string wrappers.
			IntPtr native_ipaddress = global::Android.Runtime.JNIEnv.NewString (ipaddress);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ipaddress);
				__args [1] = new global::Java.Interop.JniArgumentValue (portnumber);
				// delay goes in the third slot, in the same order as the descriptor's parameters.
				__args [2] = new global::Java.Interop.JniArgumentValue (delay);
				// Here (Ljava/lang/String;II) selects the three-argument openport_thread.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport_thread.(Ljava/lang/String;II)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipaddress);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the three-argument openport_thread, cached in
		/// cb_openport_thread_Ljava_lang_String_II.
		/// </summary>
		static Delegate GetOpenport_thread_Ljava_lang_String_IIHandler ()
		{
			// The delegate shape is env, this, object, int, int, and then an object result.
			if (cb_openport_thread_Ljava_lang_String_II == null)
				cb_openport_thread_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Openport_thread_Ljava_lang_String_II);
			return cb_openport_thread_Ljava_lang_String_II;
		}

		/// <summary>
		/// The arguments are converted in Java's parameter order: address, then portnumber, then
		/// delay.
		/// </summary>
		static IntPtr n_Openport_thread_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_ipaddress, int portnumber, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ipaddress = global::Android.Runtime.JNIEnv.GetString (native_ipaddress, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Openport_thread (ipaddress, portnumber, delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='openport_time' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("openport_time", "(Ljava/lang/String;II)Ljava/lang/String;", "GetOpenport_time_Ljava_lang_String_IIHandler")]
		public virtual unsafe string? Openport_time (string? ipaddress, int portnumber, int timeout)
		{
			// For openport_time the parameters are the same as for the three-argument openport,
			// but the third int is named timeout.
			IntPtr native_ipaddress = global::Android.Runtime.JNIEnv.NewString (ipaddress);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ipaddress);
				__args [1] = new global::Java.Interop.JniArgumentValue (portnumber);
				// timeout is passed through unchanged as a Java int; no unit conversion takes
				// place here.
				__args [2] = new global::Java.Interop.JniArgumentValue (timeout);
				// This JNI key selects openport_time(String, int, int), which returns a String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport_time.(Ljava/lang/String;II)Ljava/lang/String;", this, __args);
				// Ownership of the returned local reference moves to GetString, which deletes it
				// after copying.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference for ipaddress is deleted here, after the Java call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipaddress);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for openport_time; it creates the delegate once and returns the
		/// cached copy after that.
		/// </summary>
		static Delegate GetOpenport_time_Ljava_lang_String_IIHandler ()
		{
			if (cb_openport_time_Ljava_lang_String_II == null)
				cb_openport_time_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Openport_time_Ljava_lang_String_II);
			return cb_openport_time_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java calls into this for openport_time and gets back a jstring handle.
		/// </summary>
		static IntPtr n_Openport_time_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_ipaddress, int portnumber, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ipaddress = global::Android.Runtime.JNIEnv.GetString (native_ipaddress, JniHandleOwnership.DoNotTransfer);
			// A managed override's string result is turned back into a Java string local
			// reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Openport_time (ipaddress, portnumber, timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_color' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_color", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_color (int x_axis, int y_axis, global::Java.IO.File? f1)
		{
			// The only object argument is f1, whose existing handle is passed, so no local
			// reference is created and the finally only needs KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				// A null f1 is sent as IntPtr.Zero, so Java receives a null File.
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// The descriptor (IILjava/io/File;)Ljava/util/ArrayList; reads as two ints and a
				// java.io.File, returning a java.util.ArrayList.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				// FromJniHandle wraps the returned ArrayList as an IList of Bitmap and takes over
				// its local reference; a null Java result gives null.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// f1 stays reachable until the Java call has finished with its handle.
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_color, cached in cb_pdf_color_IILjava_io_File_.
		/// </summary>
		static Delegate GetPdf_color_IILjava_io_File_Handler ()
		{
			// _JniMarshal_PPIIL_L is env, this, int, int, an object (the File), and an object
			// result, which matches n_Pdf_color_IILjava_io_File_.
			if (cb_pdf_color_IILjava_io_File_ == null)
				cb_pdf_color_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_IILjava_io_File_);
			return cb_pdf_color_IILjava_io_File_;
		}

		/// <summary>
		/// The returned IntPtr is the list handed back to Java as the method's ArrayList result.
		/// </summary>
		static IntPtr n_Pdf_color_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The File handle is borrowed, and the null-forgiving operator only silences the
			// nullable warning; a zero handle still produces null.
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list returned by Pdf_color into a JNI local
			// reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_color (x_axis, y_axis, f1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_color_resize' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_color_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_color_resize_IILjava_io_File_IIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_color_resize (int x_axis, int y_axis, global::Java.IO.File? f1, int resize_width, int resize_height)
		{
			// This has the same shape as Pdf_color, plus two trailing ints for the resize size.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				// f1 is the third argument, in between the ints, following the descriptor order
				// (IILjava/io/File;II).
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (resize_width);
				// resize_height fills the last of the five slots.
				__args [4] = new global::Java.Interop.JniArgumentValue (resize_height);
				// The key picks pdf_color_resize, whose descriptor has ints in positions 1, 2, 4
				// and 5 and a File in position 3.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color_resize.(IILjava/io/File;II)Ljava/util/ArrayList;", this, __args);
				// The returned ArrayList reference is owned by the wrapper built here.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// f1 is kept alive only until the call returns; the Bitmap list does not depend on
				// this.
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_color_resize.
		/// </summary>
		static Delegate GetPdf_color_resize_IILjava_io_File_IIHandler ()
		{
			if (cb_pdf_color_resize_IILjava_io_File_II == null)
				cb_pdf_color_resize_IILjava_io_File_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_L) n_Pdf_color_resize_IILjava_io_File_II);
			return cb_pdf_color_resize_IILjava_io_File_II;
		}

		/// <summary>
		/// Java calls into this with five raw values after the env and this pointers, in descriptor
		/// order.
		/// </summary>
		static IntPtr n_Pdf_color_resize_IILjava_io_File_II (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width, int resize_height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			// The managed result list becomes a local JNI reference returned to Java.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_color_resize (x_axis, y_axis, f1, resize_width, resize_height));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_color_save' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_color_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_save_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_color_save (int x_axis, int y_axis, global::Java.IO.File? f1)
		{
			// This marshals the same way as Pdf_color; only the Java method key differs.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// pdf_color_save shares pdf_color's descriptor, so only the name in the key picks
				// the target.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color_save.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				// The returned list's local reference is taken over by the wrapper.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_color_save; it uses _JniMarshal_PPIIL_L like pdf_color
		/// because the signatures match.
		/// </summary>
		static Delegate GetPdf_color_save_IILjava_io_File_Handler ()
		{
			if (cb_pdf_color_save_IILjava_io_File_ == null)
				cb_pdf_color_save_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_save_IILjava_io_File_);
			return cb_pdf_color_save_IILjava_io_File_;
		}

		/// <summary>
		/// This is the incoming path for pdf_color_save; the File arrives as a borrowed handle.
		/// </summary>
		static IntPtr n_Pdf_color_save_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			// The managed Pdf_color_save result is converted to a Java-side list reference.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_color_save (x_axis, y_axis, f1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_gray' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_gray", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_gray (int x_axis, int y_axis, global::Java.IO.File? f1)
		{
			// This has the three-argument layout of Pdf_color, sent to Java's pdf_gray.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// The descriptor is the same as pdf_color's (two ints and a File, returning an
				// ArrayList), so the name pdf_gray is what selects it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				// A null ArrayList from Java becomes a null IList.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_gray, cached in cb_pdf_gray_IILjava_io_File_.
		/// </summary>
		static Delegate GetPdf_gray_IILjava_io_File_Handler ()
		{
			if (cb_pdf_gray_IILjava_io_File_ == null)
				cb_pdf_gray_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_gray_IILjava_io_File_);
			return cb_pdf_gray_IILjava_io_File_;
		}

		/// <summary>
		/// This resolves the peer and the File, then dispatches to the virtual Pdf_gray.
		/// </summary>
		static IntPtr n_Pdf_gray_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_gray (x_axis, y_axis, f1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_gray_print_resize2fitWidth' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_gray_print_resize2fitWidth", "(IILjava/io/File;I)Ljava/util/ArrayList;", "GetPdf_gray_print_resize2fitWidth_IILjava_io_File_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_gray_print_resize2fitWidth (int x_axis, int y_axis, global::Java.IO.File? f1, int resize_width)
		{
			// This takes four arguments: the two ints, the File, and a single resize_width.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// resize_width is the only size argument; unlike Pdf_gray_resize there is no
				// height.
				__args [3] = new global::Java.Interop.JniArgumentValue (resize_width);
				// The descriptor (IILjava/io/File;I) gives this four-parameter method its key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray_print_resize2fitWidth.(IILjava/io/File;I)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_gray_print_resize2fitWidth.
		/// </summary>
		static Delegate GetPdf_gray_print_resize2fitWidth_IILjava_io_File_IHandler ()
		{
			// _JniMarshal_PPIILI_L stands for env, this, int, int, File, int, and an object
			// result.
			if (cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I == null)
				cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_L) n_Pdf_gray_print_resize2fitWidth_IILjava_io_File_I);
			return cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I;
		}

		/// <summary>
		/// The four Java arguments arrive after the env and this pointers, in the same order as the
		/// managed parameters.
		/// </summary>
		static IntPtr n_Pdf_gray_print_resize2fitWidth_IILjava_io_File_I (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap list from the virtual call is returned to Java as a local reference.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_gray_print_resize2fitWidth (x_axis, y_axis, f1, resize_width));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='pdf_gray_resize' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("pdf_gray_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_gray_resize_IILjava_io_File_IIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap?>? Pdf_gray_resize (int x_axis, int y_axis, global::Java.IO.File? f1, int resize_width, int resize_height)
		{
			// This matches Pdf_color_resize argument for argument but targets Java's
			// pdf_gray_resize.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (resize_width);
				__args [4] = new global::Java.Interop.JniArgumentValue (resize_height);
				// It shares the (IILjava/io/File;II) descriptor with pdf_color_resize; only the
				// name differs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray_resize.(IILjava/io/File;II)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The File wrapper is held alive until the Java call no longer needs its handle.
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for pdf_gray_resize; the delegate type is the same five-argument
		/// _JniMarshal_PPIILII_L.
		/// </summary>
		static Delegate GetPdf_gray_resize_IILjava_io_File_IIHandler ()
		{
			if (cb_pdf_gray_resize_IILjava_io_File_II == null)
				cb_pdf_gray_resize_IILjava_io_File_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_L) n_Pdf_gray_resize_IILjava_io_File_II);
			return cb_pdf_gray_resize_IILjava_io_File_II;
		}

		/// <summary>
		/// The managed peer and File are resolved from borrowed handles before the virtual
		/// Pdf_gray_resize is called.
		/// </summary>
		static IntPtr n_Pdf_gray_resize_IILjava_io_File_II (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width, int resize_height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_gray_resize (x_axis, y_axis, f1, resize_width, resize_height));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for Java's pdf_gray_save callback. It has the (IILjava/io/File;)
		/// shape of pdf_color_save, so it reuses _JniMarshal_PPIIL_L.
		/// </summary>
		static Delegate GetPdf_gray_save_IILjava_io_File_Handler ()
		{
			// The delegate is created on first use and kept in cb_pdf_gray_save_IILjava_io_File_
			// so that later requests get the same instance.
			if (cb_pdf_gray_save_IILjava_io_File_ == null)
				cb_pdf_gray_save_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_gray_save_IILjava_io_File_);
			return cb_pdf_gray_save_IILjava_io_File_;
		}

		/// <summary>
		/// This is the incoming entry for pdf_gray_save; it marshals the same way as the other
		/// three-argument pdf handlers.
		/// </summary>
		static IntPtr n_Pdf_gray_save_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The File handle is borrowed with DoNotTransfer, so the Java caller keeps ownership.
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer)!;
			// The list from the virtual Pdf_gray_save call is returned to Java as a new local
			// reference.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap?>.ToLocalJniHandle (__this.Pdf_gray_save (x_axis, y_axis, f1));
		}
#pragma warning restore 0169

	}
}
