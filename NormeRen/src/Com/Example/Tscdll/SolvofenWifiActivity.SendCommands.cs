/*
 * Exposes Java instance methods of the activity's Java peer to C# and lets C# overrides answer
 * calls that come from Java. Each public virtual method packs its arguments into a stack array of
 * JNI values, invokes the Java method by name and JNI signature through _members, and turns any
 * returned Java string into a C# string. Each static Get...Handler method builds a delegate over a
 * static n_ method once and caches it in a static field. The Register attribute on each public
 * method names its getter. Each n_ method runs when Java calls in: it finds the managed object for
 * the Java reference, converts the arguments, calls the virtual member and returns any result as a
 * new Java string. Java references this code creates are deleted in finally blocks so they do not
 * build up in the JNI local reference table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll;


// Metadata.xml XPath class reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']"
public partial class SolvofenWifiActivity : global::Android.App.Activity {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("sendcommand", "([B)Ljava/lang/String;", "GetSendcommand_arrayBHandler")]
	public unsafe virtual string? Sendcommand (byte[] message)
	{
		// The id joins the Java method name with its JNI signature: ([B) is a byte array parameter
		// and Ljava/lang/String; is the return type. It must match the Java declaration exactly
		// for the method lookup to find it.
		const string __id = "sendcommand.([B)Ljava/lang/String;";
		// Copies the managed bytes into a new Java byte array and keeps a local reference to it.
		// The Java method works on this copy, not on the managed array itself.
		var native_message = global::Android.Runtime.JNIEnv.NewArray (message);
		try {
			// The argument block is on the stack, so it needs no freeing and goes away when the
			// method returns. Its length must equal the number of parameters in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			// A virtual invocation, so an override of sendcommand on the Java side is the one that
			// runs. The result comes back as a local reference to a Java string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned reference to GetString. GetString reads the
			// characters into a C# string and takes over deleting the reference, so no separate
			// DeleteLocalRef is needed for it.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The copy-back and the delete both depend on message being non-null.
			if (message != null) {
				// Copies the Java array's contents back into message, so the caller sees any bytes
				// the Java method changed. For example, if Java set element 0 to 0x1B, message[0]
				// is 0x1B after the call.
				global::Android.Runtime.JNIEnv.CopyArray (native_message, message);
				// The reference is released only after the copy-back, because the copy reads from
				// it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
			// Keeps message reachable until the call and the copy-back have finished.
			GC.KeepAlive (message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// This is the getter named in the Register attribute of the string overload of Sendcommand. It
	/// creates the delegate on the first call and returns the same cached instance on every later
	/// call.
	/// </summary>
	static Delegate GetSendcommand_Ljava_lang_String_Handler ()
	{
		// The first call wraps n_Sendcommand_Ljava_lang_String_ with
		// JNINativeWrapper.CreateDelegate. The cast to the marshal delegate type only compiles if
		// the n_ method's parameter and return types match that delegate.
		if (cb_sendcommand_Ljava_lang_String_ == null)
			cb_sendcommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_Ljava_lang_String_);
		// The null-forgiving operator only silences the nullable warning, since the field was
		// assigned just above.
		return cb_sendcommand_Ljava_lang_String_!;
	}

	/// <summary>
	/// Runs when Java calls sendcommand(String) on an object that has this managed peer.
	/// native__this and native_message are references owned by the JNI call frame.
	/// </summary>
	static IntPtr n_Sendcommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		// DoNotTransfer leaves the reference to the Java object with its caller. The lookup
		// returns the managed object, so the virtual Sendcommand, or any C# override of it,
		// handles the call.
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the incoming Java string into a C# string without taking ownership of
		// native_message.
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		// The C# result becomes a new Java string, and that local reference is handed back to Java
		// as the return value.
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendcommand (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommand", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_Ljava_lang_String_Handler")]
	public unsafe virtual string? Sendcommand (string? message)
	{
		// This is the same call pattern as the byte overload, but the parameter is a Java String.
		// The signature part of the id is what selects this overload over the byte[] one.
		const string __id = "sendcommand.(Ljava/lang/String;)Ljava/lang/String;";
		// This local Java string reference belongs to this method and is released in the finally
		// block.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			// The Java method's return value arrives as a local reference. The next line hands it
			// to GetString with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deleting in finally releases the argument string even if the Java call throws, so
			// repeated calls do not fill the local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendcommandBig5, cached like the other getters, with one delegate per static
	/// field.
	/// </summary>
	static Delegate GetSendcommandBig5_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandBig5_Ljava_lang_String_ == null)
			cb_sendcommandBig5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandBig5_Ljava_lang_String_);
		return cb_sendcommandBig5_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendcommandBig5. It converts the incoming string, dispatches to
	/// the virtual SendcommandBig5 and returns its result as a new Java string.
	/// </summary>
	static IntPtr n_SendcommandBig5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.SendcommandBig5 (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommandBig5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommandBig5", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandBig5_Ljava_lang_String_Handler")]
	public unsafe virtual string? SendcommandBig5 (string? message)
	{
		// Only the Java method name differs from the string form of sendcommand; the String-in,
		// String-out signature is the same.
		const string __id = "sendcommandBig5.(Ljava/lang/String;)Ljava/lang/String;";
		// A Java copy of message is created here and released in the finally block.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			// The Java method is resolved from the id and invoked virtually on this object's Java
			// peer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The argument reference is released whether the call returns or throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendcommandGB2312. It creates the delegate once and caches it for later calls.
	/// </summary>
	static Delegate GetSendcommandGB2312_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandGB2312_Ljava_lang_String_ == null)
			cb_sendcommandGB2312_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandGB2312_Ljava_lang_String_);
		return cb_sendcommandGB2312_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendcommandGB2312. The argument references stay owned by the
	/// caller, and only the returned string is newly created.
	/// </summary>
	static IntPtr n_SendcommandGB2312_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.SendcommandGB2312 (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommandGB2312' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommandGB2312", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandGB2312_Ljava_lang_String_Handler")]
	public unsafe virtual string? SendcommandGB2312 (string? message)
	{
		// Same shape as sendcommandBig5; only the Java method name in the id differs.
		const string __id = "sendcommandGB2312.(Ljava/lang/String;)Ljava/lang/String;";
		// This reference must be deleted in the finally block below, like every string argument in
		// this class.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java string is converted, and its reference is deleted by GetString
			// through TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendcommandUTF8, cached in its own static field.
	/// </summary>
	static Delegate GetSendcommandUTF8_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommandUTF8_Ljava_lang_String_ == null)
			cb_sendcommandUTF8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendcommandUTF8_Ljava_lang_String_);
		return cb_sendcommandUTF8_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendcommandUTF8. It forwards the converted message to the virtual
	/// SendcommandUTF8.
	/// </summary>
	static IntPtr n_SendcommandUTF8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.SendcommandUTF8 (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommandUTF8' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommandUTF8", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommandUTF8_Ljava_lang_String_Handler")]
	public unsafe virtual string? SendcommandUTF8 (string? message)
	{
		// The id names sendcommandUTF8 with a single Java String parameter.
		const string __id = "sendcommandUTF8.(Ljava/lang/String;)Ljava/lang/String;";
		// Local Java string for the argument, released in the finally block.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument reference after the call, or when the call throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for the one-argument sendcommand_getstring.
	/// </summary>
	static Delegate GetSendcommand_getstring_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommand_getstring_Ljava_lang_String_ == null)
			cb_sendcommand_getstring_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_getstring_Ljava_lang_String_);
		return cb_sendcommand_getstring_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendcommand_getstring(String). It calls the one-argument C#
	/// overload.
	/// </summary>
	static IntPtr n_Sendcommand_getstring_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendcommand_getstring (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommand_getstring' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommand_getstring", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_getstring_Ljava_lang_String_Handler")]
	public unsafe virtual string? Sendcommand_getstring (string? message)
	{
		// The id has only a String parameter, which keeps this overload apart from the one that
		// also takes an int delay.
		const string __id = "sendcommand_getstring.(Ljava/lang/String;)Ljava/lang/String;";
		// Converts message into a new Java string for the call.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the argument string created above.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for the two-argument sendcommand_getstring. Its delegate type differs from the
	/// one-argument getter because of the extra int.
	/// </summary>
	static Delegate GetSendcommand_getstring_Ljava_lang_String_IHandler ()
	{
		if (cb_sendcommand_getstring_Ljava_lang_String_I == null)
			cb_sendcommand_getstring_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Sendcommand_getstring_Ljava_lang_String_I);
		return cb_sendcommand_getstring_Ljava_lang_String_I!;
	}

	/// <summary>
	/// delay arrives from Java as a plain int, so it needs no conversion or cleanup.
	/// </summary>
	static IntPtr n_Sendcommand_getstring_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int delay)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		// Calls the two-parameter C# overload, so an override of only the one-parameter form does
		// not handle this path.
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendcommand_getstring (message, delay));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommand_getstring' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("sendcommand_getstring", "(Ljava/lang/String;I)Ljava/lang/String;", "GetSendcommand_getstring_Ljava_lang_String_IHandler")]
	public unsafe virtual string? Sendcommand_getstring (string? message, int delay)
	{
		const string __id = "sendcommand_getstring.(Ljava/lang/String;I)Ljava/lang/String;";
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			// Two slots, for the string reference and for delay, in the order the Java parameters
			// are declared.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_message);
			// The int is stored by value in the argument block.
			__args [1] = new JniArgumentValue (delay);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the string needs deleting; delay is not a reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendcommand_thread.
	/// </summary>
	static Delegate GetSendcommand_thread_Ljava_lang_String_Handler ()
	{
		if (cb_sendcommand_thread_Ljava_lang_String_ == null)
			cb_sendcommand_thread_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendcommand_thread_Ljava_lang_String_);
		return cb_sendcommand_thread_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendcommand_thread. It converts the argument and returns the C#
	/// result as a new Java string.
	/// </summary>
	static IntPtr n_Sendcommand_thread_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendcommand_thread (message));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendcommand_thread' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendcommand_thread", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendcommand_thread_Ljava_lang_String_Handler")]
	public unsafe virtual string? Sendcommand_thread (string? message)
	{
		// The id names sendcommand_thread with one String parameter and a String result.
		const string __id = "sendcommand_thread.(Ljava/lang/String;)Ljava/lang/String;";
		// Argument string created for the call and freed in the finally block.
		var native_message = global::Android.Runtime.JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_message);
			// The call is virtual and resolved from the id, like the other wrappers.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument reference whether or not the call succeeded.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendfile(Context, Uri). Its delegate type takes two reference arguments.
	/// </summary>
	static Delegate GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler ()
	{
		if (cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ == null)
			cb_sendfile_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Landroid_content_Context_Landroid_net_Uri_);
		return cb_sendfile_Landroid_content_Context_Landroid_net_Uri_!;
	}

	/// <summary>
	/// Both object arguments arrive as JNI references owned by the calling frame.
	/// </summary>
	static IntPtr n_Sendfile_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both lookups use DoNotTransfer, so native_ctx and native_uri stay owned by the JNI
		// caller and are not deleted here.
		var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer)!;
		var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
		// Calls the Context/Uri overload of Sendfile and converts its string result for Java.
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendfile (ctx, uri));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendfile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
	[global::Android.Runtime.Register ("sendfile", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "GetSendfile_Landroid_content_Context_Landroid_net_Uri_Handler")]
	public unsafe virtual string? Sendfile (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri)
	{
		// The signature lists android/content/Context and android/net/Uri, which picks this
		// overload among the three sendfile forms.
		const string __id = "sendfile.(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;";
		// No new references are created, so the finally block only keeps the wrappers alive.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null ctx is passed as IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed, and no new reference is created.
			__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			// The same null handling as ctx, applied to uri.
			__args [1] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// KeepAlive keeps ctx and uri reachable until Java has finished using their handles.
			// Without it, a collection during the call could finalize a wrapper and release the
			// handle Java is still using.
			GC.KeepAlive (ctx);
			GC.KeepAlive (uri);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for the one-string sendfile(filename).
	/// </summary>
	static Delegate GetSendfile_Ljava_lang_String_Handler ()
	{
		if (cb_sendfile_Ljava_lang_String_ == null)
			cb_sendfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Sendfile_Ljava_lang_String_);
		return cb_sendfile_Ljava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendfile(String). It converts filename and calls the one-parameter
	/// C# overload.
	/// </summary>
	static IntPtr n_Sendfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendfile (filename));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendfile", "(Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Handler")]
	public unsafe virtual string? Sendfile (string? filename)
	{
		// A single String parameter separates this overload from the path-and-filename form.
		const string __id = "sendfile.(Ljava/lang/String;)Ljava/lang/String;";
		// Java copy of filename, deleted in the finally block.
		var native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the filename reference after the call, or if the call throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendfile(String, String).
	/// </summary>
	static Delegate GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_sendfile_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_sendfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sendfile_Ljava_lang_String_Ljava_lang_String_);
		return cb_sendfile_Ljava_lang_String_Ljava_lang_String_!;
	}

	/// <summary>
	/// native_path and native_filename are read in parameter order. Swapping them would pass the
	/// path as the file name.
	/// </summary>
	static IntPtr n_Sendfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		var filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
		// Calls the two-string C# overload and returns its result as a new Java string.
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Sendfile (path, filename));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendfile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSendfile_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual string? Sendfile (string? path, string? filename)
	{
		// Two String parameters, path first and filename second.
		const string __id = "sendfile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		// Both argument strings are created before the try block, and both are deleted in the
		// finally block.
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		var native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
		try {
			// The slot order follows the Java parameter order: path in slot 0, filename in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (native_filename);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both local references are deleted; the order of the two deletes does not matter.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filename);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendpicture. Its delegate type returns void because the Java method returns
	/// nothing.
	/// </summary>
	static Delegate GetSendpicture_IILjava_lang_String_Handler ()
	{
		if (cb_sendpicture_IILjava_lang_String_ == null)
			cb_sendpicture_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_IILjava_lang_String_);
		return cb_sendpicture_IILjava_lang_String_!;
	}

	/// <summary>
	/// Returns void, so nothing is converted back to Java.
	/// </summary>
	static void n_Sendpicture_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the virtual Sendpicture with the coordinates unchanged and the converted
		// path.
		__this.Sendpicture (x_coordinates, y_coordinates, path);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendpicture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendpicture", "(IILjava/lang/String;)V", "GetSendpicture_IILjava_lang_String_Handler")]
	public unsafe virtual void Sendpicture (int x_coordinates, int y_coordinates, string? path)
	{
		// The V at the end of the signature means the Java method returns void.
		const string __id = "sendpicture.(IILjava/lang/String;)V";
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			// Three slots: x_coordinates, y_coordinates, then the path reference, as in the Java
			// declaration.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x_coordinates);
			__args [1] = new JniArgumentValue (y_coordinates);
			__args [2] = new JniArgumentValue (native_path);
			// InvokeVirtualVoidMethod is used because there is no return value to convert.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the path string needs releasing; the two coordinates are ints.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendpicture_CPCL, with the same void, two-int, one-string shape as sendpicture.
	/// </summary>
	static Delegate GetSendpicture_CPCL_IILjava_lang_String_Handler ()
	{
		if (cb_sendpicture_CPCL_IILjava_lang_String_ == null)
			cb_sendpicture_CPCL_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_CPCL_IILjava_lang_String_);
		return cb_sendpicture_CPCL_IILjava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendpicture_CPCL. It forwards the coordinates and the converted
	/// path.
	/// </summary>
	static void n_Sendpicture_CPCL_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		__this.Sendpicture_CPCL (x_coordinates, y_coordinates, path);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendpicture_CPCL' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendpicture_CPCL", "(IILjava/lang/String;)V", "GetSendpicture_CPCL_IILjava_lang_String_Handler")]
	public unsafe virtual void Sendpicture_CPCL (int x_coordinates, int y_coordinates, string? path)
	{
		// Only the Java method name differs from sendpicture; the parameter list and void return
		// are the same.
		const string __id = "sendpicture_CPCL.(IILjava/lang/String;)V";
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			// The argument order must match (IILjava/lang/String;), with the ints first and the
			// string last.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x_coordinates);
			__args [1] = new JniArgumentValue (y_coordinates);
			__args [2] = new JniArgumentValue (native_path);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Releases the path reference created before the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for sendpicture_halftone.
	/// </summary>
	static Delegate GetSendpicture_halftone_IILjava_lang_String_Handler ()
	{
		if (cb_sendpicture_halftone_IILjava_lang_String_ == null)
			cb_sendpicture_halftone_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_halftone_IILjava_lang_String_);
		return cb_sendpicture_halftone_IILjava_lang_String_!;
	}

	/// <summary>
	/// Entry point from Java for sendpicture_halftone. It makes no result conversion because the
	/// method is void.
	/// </summary>
	static void n_Sendpicture_halftone_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		__this.Sendpicture_halftone (x_coordinates, y_coordinates, path);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='sendpicture_halftone' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("sendpicture_halftone", "(IILjava/lang/String;)V", "GetSendpicture_halftone_IILjava_lang_String_Handler")]
	public unsafe virtual void Sendpicture_halftone (int x_coordinates, int y_coordinates, string? path)
	{
		// Same signature as the other two sendpicture forms, under the name sendpicture_halftone.
		const string __id = "sendpicture_halftone.(IILjava/lang/String;)V";
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			// Three arguments, in the same order as the other sendpicture wrappers.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x_coordinates);
			__args [1] = new JniArgumentValue (y_coordinates);
			__args [2] = new JniArgumentValue (native_path);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the path string even if the Java call throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for setup. Its delegate type carries the seven int parameters.
	/// </summary>
	static Delegate GetSetup_IIIIIIIHandler ()
	{
		if (cb_setup_IIIIIII == null)
			cb_setup_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_L) n_Setup_IIIIIII);
		return cb_setup_IIIIIII!;
	}

	/// <summary>
	/// All seven parameters are ints, so only the Java object reference needs a lookup.
	/// </summary>
	static IntPtr n_Setup_IIIIIII (IntPtr jnienv, IntPtr native__this, int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The values go to Setup unchanged, and the string result becomes a new Java string.
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Setup (width, height, speed, density, sensor, sensor_distance, sensor_offset));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='setup' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
	[global::Android.Runtime.Register ("setup", "(IIIIIII)Ljava/lang/String;", "GetSetup_IIIIIIIHandler")]
	public unsafe virtual string? Setup (int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
	{
		// Seven Is in the signature, one for each int parameter.
		const string __id = "setup.(IIIIIII)Ljava/lang/String;";
		// The slots are filled in Java parameter order: width, height, speed, density, sensor,
		// sensor_distance, sensor_offset. Because every parameter is an int, a swapped pair would
		// compile and silently pass values to the wrong parameters.
		JniArgumentValue* __args = stackalloc JniArgumentValue [7];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		__args [2] = new JniArgumentValue (speed);
		__args [3] = new JniArgumentValue (density);
		__args [4] = new JniArgumentValue (sensor);
		__args [5] = new JniArgumentValue (sensor_distance);
		__args [6] = new JniArgumentValue (sensor_offset);
		// There is no try/finally because only ints are passed, so no local references are created
		// before the call.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// The returned reference is deleted by GetString through TransferLocalRef.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for smartbattery_status.
	/// </summary>
	static Delegate GetSmartbattery_status_IHandler ()
	{
		if (cb_smartbattery_status_I == null)
			cb_smartbattery_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Smartbattery_status_I);
		return cb_smartbattery_status_I!;
	}

	/// <summary>
	/// index arrives as an int and is forwarded unchanged.
	/// </summary>
	static IntPtr n_Smartbattery_status_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Smartbattery_status (index));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='smartbattery_status' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("smartbattery_status", "(I)Ljava/lang/String;", "GetSmartbattery_status_IHandler")]
	public unsafe virtual string? Smartbattery_status (int index)
	{
		// The id is one int parameter with a String result.
		const string __id = "smartbattery_status.(I)Ljava/lang/String;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		// The single int argument needs no cleanup, so the method has no finally block.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for the parameterless status().
	/// </summary>
	static Delegate GetStatusHandler ()
	{
		if (cb_status == null)
			cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Status);
		return cb_status!;
	}

	/// <summary>
	/// Only the object reference needs converting, since status() takes no arguments.
	/// </summary>
	static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Status ());
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='status' and count(parameter)=0]"
	[global::Android.Runtime.Register ("status", "()Ljava/lang/String;", "GetStatusHandler")]
	public unsafe virtual string? Status ()
	{
		// The () in the signature means no parameters, which separates this from status(int).
		const string __id = "status.()Ljava/lang/String;";
		// A null argument pointer is passed because the Java method takes no parameters.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Getter for status(int), cached in its own static field separate from the parameterless form.
	/// </summary>
	static Delegate GetStatus_IHandler ()
	{
		if (cb_status_I == null)
			cb_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Status_I);
		return cb_status_I!;
	}

	/// <summary>
	/// Entry point from Java for status(int). It forwards delay to the managed Status(int) and
	/// returns its result as a new Java string.
	/// </summary>
	static IntPtr n_Status_I (IntPtr jnienv, IntPtr native__this, int delay)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Status (delay));
		return __ret;
	}
#pragma warning restore 0169
}
