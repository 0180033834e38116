/*
 * Exposes Java instance methods of the com.example.tscdll SOLVOFENActivity to C#. They return a
 * string, a signed byte, a byte array or nothing. Public virtual wrappers with arguments pack them
 * into a stack-allocated JniArgumentValue array in JNI signature order, invoke the Java method
 * through _members.InstanceMethods, and turn the returned local reference into a managed value.
 * The reverse path runs through static Get…Handler methods, which lazily create and cache a
 * delegate in a cb_ field, and the n_ callbacks they wrap, which find the managed peer and call
 * the virtual method so a C# override answers calls made from Java. Java strings and arrays
 * created for arguments are released in finally blocks after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']"
	public partial class SOLVOFENActivity : global::Android.App.Activity {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printerfont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[Register ("printerfont", "(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;", "GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler")]
		public unsafe virtual string Printerfont (int x, int y, string size, int rotation, int x_multiplication, int y_multiplication, string @string)
		{
			// Both strings are turned into Java local references before the try. The finally block
			// can then delete them however the Java call ends.
			IntPtr native_size = JNIEnv.NewString (size);
			IntPtr native_string = JNIEnv.NewString (@string);
			// The try spans only the call, so the two local references are freed even when the
			// Java method throws.
			try {
				// There are seven slots, one per parameter in the signature
				// (IILjava/lang/String;IIILjava/lang/String;). The slot index must match the
				// parameter position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// Slot 2 holds the Java string handle for size, not the managed string, because
				// the third JNI parameter is java.lang.String.
				__args [2] = new JniArgumentValue (native_size);
				__args [3] = new JniArgumentValue (rotation);
				__args [4] = new JniArgumentValue (x_multiplication);
				__args [5] = new JniArgumentValue (y_multiplication);
				__args [6] = new JniArgumentValue (native_string);
				// The lookup key is the Java name joined by a dot to its JNI descriptor. It must
				// match the Register attribute exactly, or no Java method will be found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printerfont.(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;", this, __args);
				// With TransferLocalRef, GetString owns the returned local reference and releases
				// it after copying the characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each NewString local reference is deleted here. Without this, every call would
				// leave two references in the JNI local table until the thread returns to Java.
				JNIEnv.DeleteLocalRef (native_size);
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter when it registers native methods. It returns the delegate
		/// that Java uses to reach n_Printermemory.
		/// </summary>
		static Delegate GetPrintermemoryHandler ()
		{
			// The delegate is built on first request and kept in cb_printermemory, so later
			// registrations reuse the same instance.
			if (cb_printermemory == null)
				cb_printermemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printermemory);
			return cb_printermemory;
		}

		/// <summary>
		/// Java calls this callback when it invokes printermemory() on an object whose managed
		/// class overrides Printermemory.
		/// </summary>
		static IntPtr n_Printermemory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference owned by JNI. NewString hands Java
			// a new local reference to the managed result.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printermemory ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printermemory' and count(parameter)=0]"
		[Register ("printermemory", "()Ljava/lang/String;", "GetPrintermemoryHandler")]
		public unsafe virtual string Printermemory ()
		{
			// The descriptor ()Ljava/lang/String; has no arguments, so null stands in for the
			// argument array.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermemory.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler getter is for the int overload. The _JniMarshal_PPI_L cast fixes the
		/// callback shape as env, this, int, returning a reference.
		/// </summary>
		static Delegate GetPrintermemory_IHandler ()
		{
			if (cb_printermemory_I == null)
				cb_printermemory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printermemory_I);
			return cb_printermemory_I;
		}

		/// <summary>
		/// The delay int comes straight from Java with no conversion and is passed on to the
		/// managed one-argument Printermemory.
		/// </summary>
		static IntPtr n_Printermemory_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printermemory (delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printermemory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printermemory", "(I)Ljava/lang/String;", "GetPrintermemory_IHandler")]
		public unsafe virtual string Printermemory (int delay)
		{
			// One slot is enough for the single int. It lives on the stack, so nothing needs
			// freeing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// The (I) in the descriptor selects the int overload on the Java side. The string
			// result is copied and its local reference dropped.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermemory.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for printermileage() follows the same lazy caching pattern as the other
		/// getters, storing into cb_printermileage.
		/// </summary>
		static Delegate GetPrintermileageHandler ()
		{
			if (cb_printermileage == null)
				cb_printermileage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printermileage);
			return cb_printermileage;
		}

		/// <summary>
		/// This resolves the Java object to its managed SOLVOFENActivity peer and returns the
		/// virtual Printermileage result to Java as a new string reference.
		/// </summary>
		static IntPtr n_Printermileage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printermileage ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printermileage' and count(parameter)=0]"
		[Register ("printermileage", "()Ljava/lang/String;", "GetPrintermileageHandler")]
		public unsafe virtual string Printermileage ()
		{
			// Virtual dispatch here sends the call to the Java implementation of printermileage
			// with no arguments.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermileage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the delay overload of printermileage. Its delegate is cached separately from
		/// the no-argument one because the JNI shapes differ.
		/// </summary>
		static Delegate GetPrintermileage_IHandler ()
		{
			if (cb_printermileage_I == null)
				cb_printermileage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printermileage_I);
			return cb_printermileage_I;
		}

		/// <summary>
		/// The int delay parameter comes after jnienv and native__this, matching the (I)
		/// descriptor.
		/// </summary>
		static IntPtr n_Printermileage_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printermileage (delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printermileage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printermileage", "(I)Ljava/lang/String;", "GetPrintermileage_IHandler")]
		public unsafe virtual string Printermileage (int delay)
		{
			// The single delay argument is wrapped the same way as in the other one-int overloads.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// This differs from the no-argument call only in descriptor and arguments. The
			// conversion of the result is the same.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermileage.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate for printername() is stored in cb_printername once and returned on each
		/// later request.
		/// </summary>
		static Delegate GetPrinternameHandler ()
		{
			if (cb_printername == null)
				cb_printername = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printername);
			return cb_printername;
		}

		/// <summary>
		/// The managed override, or the base wrapper if none, produces the string given back to the
		/// Java caller.
		/// </summary>
		static IntPtr n_Printername (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printername ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printername' and count(parameter)=0]"
		[Register ("printername", "()Ljava/lang/String;", "GetPrinternameHandler")]
		public unsafe virtual string Printername ()
		{
			// This forwards to Java printername() and converts its string result to managed form.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printername.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate for the int overload of printername is cached under its own
		/// cb_printername_I field.
		/// </summary>
		static Delegate GetPrintername_IHandler ()
		{
			if (cb_printername_I == null)
				cb_printername_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printername_I);
			return cb_printername_I;
		}

		/// <summary>
		/// This callback is reached from Java for printername(int) and passes delay unchanged to
		/// the managed overload.
		/// </summary>
		static IntPtr n_Printername_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printername (delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printername' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printername", "(I)Ljava/lang/String;", "GetPrintername_IHandler")]
		public unsafe virtual string Printername (int delay)
		{
			// Stack allocation keeps this marshalling free of heap allocation for the one int
			// argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printername.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The getter for printerstatus() uses the same first-use creation and caching as the other
		/// handlers.
		/// </summary>
		static Delegate GetPrinterstatusHandler ()
		{
			if (cb_printerstatus == null)
				cb_printerstatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printerstatus);
			return cb_printerstatus;
		}

		/// <summary>
		/// The managed peer lookup uses DoNotTransfer because the native__this reference belongs to
		/// the JNI frame.
		/// </summary>
		static IntPtr n_Printerstatus (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printerstatus ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printerstatus' and count(parameter)=0]"
		[Register ("printerstatus", "()Ljava/lang/String;", "GetPrinterstatusHandler")]
		public unsafe virtual string Printerstatus ()
		{
			// The Java string is copied and its returned local reference released by
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printerstatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The printerstatus(int) overload gets its own delegate cached in cb_printerstatus_I.
		/// </summary>
		static Delegate GetPrinterstatus_IHandler ()
		{
			if (cb_printerstatus_I == null)
				cb_printerstatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printerstatus_I);
			return cb_printerstatus_I;
		}

		/// <summary>
		/// The Java int maps directly to a C# int, so delay needs no conversion before the managed
		/// call.
		/// </summary>
		static IntPtr n_Printerstatus_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printerstatus (delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printerstatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerstatus", "(I)Ljava/lang/String;", "GetPrinterstatus_IHandler")]
		public unsafe virtual string Printerstatus (int delay)
		{
			// The delay value fills slot 0, matching the (I) descriptor passed on the following
			// line.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printerstatus.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_B shape returns a primitive byte, not a reference, so no string
		/// marshalling is involved.
		/// </summary>
		static Delegate GetPrinterstatus_byteHandler ()
		{
			if (cb_printerstatus_byte == null)
				cb_printerstatus_byte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_Printerstatus_byte);
			return cb_printerstatus_byte;
		}

		/// <summary>
		/// The return type is sbyte because Java byte is signed. A status byte 0x80 arrives here as
		/// -128.
		/// </summary>
		static sbyte n_Printerstatus_byte (IntPtr jnienv, IntPtr native__this)
		{
			// The primitive result goes straight back to Java. No local reference is created, so
			// none has to be managed.
			return Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printerstatus_byte ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printerstatus_byte' and count(parameter)=0]"
		[Register ("printerstatus_byte", "()B", "GetPrinterstatus_byteHandler")]
		public unsafe virtual sbyte Printerstatus_byte ()
		{
			// InvokeVirtualSByteMethod reads the Java byte result as a signed value, so bytes from
			// 0x80 to 0xFF come out as -128 to -1.
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("printerstatus_byte.()B", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for printerstatus_byte(int), cached in cb_printerstatus_byte_I.
		/// </summary>
		static Delegate GetPrinterstatus_byte_IHandler ()
		{
			if (cb_printerstatus_byte_I == null)
				cb_printerstatus_byte_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_Printerstatus_byte_I);
			return cb_printerstatus_byte_I;
		}

		/// <summary>
		/// This forwards delay to the managed overload and returns its sbyte to Java unchanged.
		/// </summary>
		static sbyte n_Printerstatus_byte_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printerstatus_byte (delay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printerstatus_byte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("printerstatus_byte", "(I)B", "GetPrinterstatus_byte_IHandler")]
		public unsafe virtual sbyte Printerstatus_byte (int delay)
		{
			// One int argument is packed for the (I)B descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			return _members.InstanceMethods.InvokeVirtualSByteMethod ("printerstatus_byte.(I)B", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The printlabel handler takes two ints, as reflected in the _JniMarshal_PPII_L delegate
		/// shape.
		/// </summary>
		static Delegate GetPrintlabel_IIHandler ()
		{
			if (cb_printlabel_II == null)
				cb_printlabel_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Printlabel_II);
			return cb_printlabel_II;
		}

		/// <summary>
		/// quantity and copy arrive in JNI order and are passed in the same order to the managed
		/// Printlabel.
		/// </summary>
		static IntPtr n_Printlabel_II (IntPtr jnienv, IntPtr native__this, int quantity, int copy)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Printlabel (quantity, copy));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='printlabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("printlabel", "(II)Ljava/lang/String;", "GetPrintlabel_IIHandler")]
		public unsafe virtual string Printlabel (int quantity, int copy)
		{
			// Two slots are needed. Swapping them would send copy as quantity, because the Java
			// side only sees positions.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (quantity);
			__args [1] = new JniArgumentValue (copy);
			// The string returned by Java printlabel is copied into managed memory and its local
			// reference released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printlabel.(II)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler getter serves the nine-parameter qrcode method. The long cache field name
		/// encodes the full parameter list so it differs from any other overload.
		/// </summary>
		static Delegate GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLLLLLL_L) n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Seven string parameters arrive as raw JNI references. They are borrowed from the Java
		/// frame, not owned by this callback.
		/// </summary>
		static IntPtr n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_ecc, IntPtr native_cell, IntPtr native_mode, IntPtr native_rotation, IntPtr native_model, IntPtr native_mask, IntPtr native_content)
		{
			// The peer is resolved first so that each string conversion below can feed directly
			// into the managed call.
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters without deleting the reference, which stays
			// owned by the Java caller.
			string? ecc = global::Android.Runtime.JNIEnv.GetString (native_ecc, JniHandleOwnership.DoNotTransfer);
			string? cell = global::Android.Runtime.JNIEnv.GetString (native_cell, JniHandleOwnership.DoNotTransfer);
			string? mode = global::Android.Runtime.JNIEnv.GetString (native_mode, JniHandleOwnership.DoNotTransfer);
			string? rotation = global::Android.Runtime.JNIEnv.GetString (native_rotation, JniHandleOwnership.DoNotTransfer);
			string? model = global::Android.Runtime.JNIEnv.GetString (native_model, JniHandleOwnership.DoNotTransfer);
			string? mask = global::Android.Runtime.JNIEnv.GetString (native_mask, JniHandleOwnership.DoNotTransfer);
			string? content = global::Android.Runtime.JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string whose local reference is returned to
			// the caller.
			IntPtr __ret = JNIEnv.NewString (__this.Qrcode (x, y, ecc!, cell!, mode!, rotation!, model!, mask!, content!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='qrcode' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[Register ("qrcode", "(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string Qrcode (int x, int y, string ecc, string cell, string mode, string rotation, string model, string mask, string content)
		{
			// All seven managed strings become Java local references before the call. Each is
			// paired with a DeleteLocalRef in the finally block.
			IntPtr native_ecc = JNIEnv.NewString (ecc);
			IntPtr native_cell = JNIEnv.NewString (cell);
			IntPtr native_mode = JNIEnv.NewString (mode);
			IntPtr native_rotation = JNIEnv.NewString (rotation);
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_mask = JNIEnv.NewString (mask);
			IntPtr native_content = JNIEnv.NewString (content);
			// Only the invocation and result conversion run inside the try, so the cleanup below
			// covers a Java exception as well.
			try {
				// Nine slots follow the descriptor: x and y first, then the seven string handles
				// in declaration order, from ecc to content.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_ecc);
				__args [3] = new JniArgumentValue (native_cell);
				__args [4] = new JniArgumentValue (native_mode);
				__args [5] = new JniArgumentValue (native_rotation);
				__args [6] = new JniArgumentValue (native_model);
				__args [7] = new JniArgumentValue (native_mask);
				__args [8] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("qrcode.(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string references are deleted after the result has been converted, since
				// GetString above has already finished with __rm.
				JNIEnv.DeleteLocalRef (native_ecc);
				JNIEnv.DeleteLocalRef (native_cell);
				JNIEnv.DeleteLocalRef (native_mode);
				JNIEnv.DeleteLocalRef (native_rotation);
				JNIEnv.DeleteLocalRef (native_model);
				JNIEnv.DeleteLocalRef (native_mask);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for queryprinter(), caching its delegate in cb_queryprinter.
		/// </summary>
		static Delegate GetQueryprinterHandler ()
		{
			if (cb_queryprinter == null)
				cb_queryprinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Queryprinter);
			return cb_queryprinter;
		}

		/// <summary>
		/// Callback for Java calls to queryprinter(). It returns the managed override's string as a
		/// fresh Java string.
		/// </summary>
		static IntPtr n_Queryprinter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Queryprinter ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='queryprinter' and count(parameter)=0]"
		[Register ("queryprinter", "()Ljava/lang/String;", "GetQueryprinterHandler")]
		public unsafe virtual string Queryprinter ()
		{
			// This calls Java queryprinter() with no arguments and converts the returned string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("queryprinter.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the queryprinter(int) overload with its own cached delegate.
		/// </summary>
		static Delegate GetQueryprinter_IHandler ()
		{
			if (cb_queryprinter_I == null)
				cb_queryprinter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Queryprinter_I);
			return cb_queryprinter_I;
		}

		/// <summary>
		/// The delay value passes from Java straight into the managed one-argument Queryprinter.
		/// </summary>
		static IntPtr n_Queryprinter_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Queryprinter (delay));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='queryprinter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("queryprinter", "(I)Ljava/lang/String;", "GetQueryprinter_IHandler")]
		public unsafe virtual string Queryprinter (int delay)
		{
			// A single int slot is filled for the queryprinter(I) descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("queryprinter.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for restart(). It is the only restart variant here, so it has no suffix.
		/// </summary>
		static Delegate GetRestartHandler ()
		{
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Restart);
			return cb_restart;
		}

		/// <summary>
		/// When Java invokes restart() on this object, the managed Restart result is returned to it
		/// as a new Java string.
		/// </summary>
		static IntPtr n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Restart ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='restart' and count(parameter)=0]"
		[Register ("restart", "()Ljava/lang/String;", "GetRestartHandler")]
		public unsafe virtual string Restart ()
		{
			// No arguments are needed, so null is passed for the argument pointer.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("restart.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for return_file_byte, whose delegate takes two string references and
		/// returns an array reference.
		/// </summary>
		static Delegate GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_);
			return cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string parameters are borrowed references from the Java caller, converted without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Return_file_byte_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_filename)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string? filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte[] and returns its local
			// reference to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.Return_file_byte (path!, filename!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='return_file_byte' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("return_file_byte", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReturn_file_byte_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual byte[] Return_file_byte (string path, string filename)
		{
			// path and filename become Java local references that the finally block deletes.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_filename);
				// The [B return descriptor means the result handle refers to a Java byte array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("return_file_byte.(Ljava/lang/String;Ljava/lang/String;)[B", this, __args);
				// GetArray with typeof(byte) builds a managed byte[] from the Java array.
				// TransferLocalRef then releases the returned reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the two argument strings are freed here. The result reference was already
				// handed off in the line above.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for send_file_data, which takes a string and a byte array and returns a
		/// string.
		/// </summary>
		static Delegate GetSend_file_data_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_send_file_data_Ljava_lang_String_arrayB == null)
				cb_send_file_data_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Send_file_data_Ljava_lang_String_arrayB);
			return cb_send_file_data_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java passes the byte array as a reference, which is converted to a managed copy before
		/// the managed method runs.
		/// </summary>
		static IntPtr n_Send_file_data_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_download_name, IntPtr native_data)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? download_name = global::Android.Runtime.JNIEnv.GetString (native_download_name, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] is a copy, so changes the override makes to it do not reach Java
			// until copied back.
			byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed method is called with the copied array, and its string result is
			// converted for Java before the array is written back.
			IntPtr __ret = JNIEnv.NewString (__this.Send_file_data (download_name!, data!));
			// Writing the managed copy back into the Java array lets the Java caller see any
			// changes the override made to data.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='send_file_data' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("send_file_data", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetSend_file_data_Ljava_lang_String_arrayBHandler")]
		public unsafe virtual string Send_file_data (string download_name, byte[] data)
		{
			// The name becomes a Java string local reference, freed in the finally block.
			IntPtr native_download_name = JNIEnv.NewString (download_name);
			// NewArray copies data into a new Java byte[] so the Java method can read and change
			// it.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_download_name);
				__args [1] = new JniArgumentValue (native_data);
				// The Java method receives the array copy, and the descriptor marks its second
				// parameter as [B.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("send_file_data.(Ljava/lang/String;[B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_download_name);
				// When data is null, no array contents are copied back and native_data is not
				// deleted in this block.
				if (data != null) {
					// Changes the Java side made to its array copy are copied back into the
					// caller's managed array before the reference is freed.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// KeepAlive keeps data reachable until the call and copy-back have finished.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for sendbitmap with two ints and a Bitmap. Its delegate shape
		/// _JniMarshal_PPIIL_V returns nothing.
		/// </summary>
		static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_sendbitmap_IILandroid_graphics_Bitmap_ == null)
				cb_sendbitmap_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendbitmap_IILandroid_graphics_Bitmap_);
			return cb_sendbitmap_IILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Callback for Java sendbitmap calls. The coordinates arrive as ints and the bitmap as a
		/// raw object reference.
		/// </summary>
		static void n_Sendbitmap_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject with DoNotTransfer wraps the Java bitmap in its managed Bitmap peer
			// without taking ownership of the reference.
			global::Android.Graphics.Bitmap? original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer)!;
			// The method returns void, so nothing is marshalled back to Java after the managed
			// call.
			__this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SOLVOFENActivity']/method[@name='sendbitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("sendbitmap", "(IILandroid/graphics/Bitmap;)V", "GetSendbitmap_IILandroid_graphics_Bitmap_Handler")]
		public unsafe virtual void Sendbitmap (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap)
		{
			// The try exists only so GC.KeepAlive runs after the call. This method creates no
			// local references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				// A null bitmap is sent as IntPtr.Zero, so Java receives null rather than the call
				// failing in managed code.
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				// InvokeVirtualVoidMethod is used because the descriptor ends in V. No result is
				// read.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendbitmap.(IILandroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// KeepAlive stops the managed Bitmap wrapper from being collected, and its handle
				// released, while Java is still using it.
				GC.KeepAlive (original_bitmap);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the sendbitmap overload that adds an int threshold after the bitmap,
		/// per _JniMarshal_PPIILI_V.
		/// </summary>
		static Delegate GetSendbitmap_IILandroid_graphics_Bitmap_IHandler ()
		{
			if (cb_sendbitmap_IILandroid_graphics_Bitmap_I == null)
				cb_sendbitmap_IILandroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_V) n_Sendbitmap_IILandroid_graphics_Bitmap_I);
			return cb_sendbitmap_IILandroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// The threshold int comes last, after the bitmap reference, following the JNI parameter
		/// order.
		/// </summary>
		static void n_Sendbitmap_IILandroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap, int threshold)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer)!;
			// This calls the four-argument managed Sendbitmap with the converted bitmap and passes
			// threshold through unchanged.
			__this.Sendbitmap (x_coordinates, y_coordinates, original_bitmap!, threshold);
		}
#pragma warning restore 0169
	}
}
