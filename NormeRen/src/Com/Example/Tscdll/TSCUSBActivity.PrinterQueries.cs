/*
 * Exposes the printer-query and print commands of a Java activity object to C# by calling its Java
 * methods through JNI, and lets Java call back into C# overrides. Each Java method is served by
 * three members working together. A public virtual method converts the arguments, invokes the Java
 * method by its name-and-signature id through _members, and turns the returned Java string into a
 * C# string. A static n_ callback recovers the C# object and arguments from JNI handles and calls
 * that virtual method, and a Get…Handler creates the callback delegate once and caches it in a
 * static cb_ field. Most queries come in two overloads, with and without an int argument.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {
	// Metadata.xml XPath class reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']"
	public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {
		
		#pragma warning disable 0169
		/// <summary>
		/// Entry point for calls arriving from Java. jnienv is the JNI environment, native__this is
		/// the Java object, and the remaining handles and ints are the Java arguments in signature
		/// order; the method returns a new Java string handle as the Java method's result.
		/// </summary>
		static IntPtr n_PrintPDFbyPath_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// DoNotTransfer leaves the reference owned by the Java caller, so this lookup only
			// finds or wraps the managed peer and does not delete the handle.
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string; the handle stays owned by the caller, so it
			// is not released here.
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a C# override runs, and converts its
			// result into a new local Java string that Java receives as the return value.
			return JNIEnv.NewString (__this.PrintPDFbyPath (filename, x_coordinates, y_coordinates, printer_dpi, page_index));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='PrintPDFbyPath' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("printPDFbyPath", "(Ljava/lang/String;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler")]
		public unsafe virtual global::System.String PrintPDFbyPath (global::System.String filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// The id joins the Java method name and its JNI signature.
			// "(Ljava/lang/String;IIII)Ljava/lang/String;" reads as one String and four ints in,
			// one String out, and it must match the Java method exactly or the lookup fails.
			const string __id = "printPDFbyPath.(Ljava/lang/String;IIII)Ljava/lang/String;";
			// Created before the try so the finally block can always release this local reference,
			// including when the Java call throws.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// Five slots, one per Java parameter; stack memory avoids a heap allocation and is
				// valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slot order must follow the signature: filename first, then x, y, dpi and page
				// index as plain ints copied unchanged.
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (x_coordinates);
				__args [2] = new JniArgumentValue (y_coordinates);
				__args [3] = new JniArgumentValue (printer_dpi);
				__args [4] = new JniArgumentValue (page_index);
				// Virtual invocation means an override of printPDFbyPath in a Java subclass is the
				// one that runs; a Java exception thrown there surfaces here as a managed
				// exception and skips the return.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to GetString, which reads it
				// and then deletes it; a Java null result gives a null C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are limited per native frame, so each one created for an
				// argument is deleted here rather than left until the frame ends; this matters
				// when the method is called in a loop.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Printer_completestatus(); the runtime calls it when
		/// registering native methods to obtain the callback that Java's printer_completestatus()
		/// is bound to.
		/// </summary>
		static Delegate GetPrinter_completestatusHandler ()
		{
			// The delegate is built on first request and then reused, so every later registration
			// gets the same instance, and the static field keeps it reachable so the garbage
			// collector cannot free a callback Java still points to.
			if (cb_printer_completestatus == null)
				cb_printer_completestatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printer_completestatus);
			return cb_printer_completestatus;
		}
		
		/// <summary>
		/// Takes only the environment and the Java object because the Java method has no
		/// parameters; the Func type &lt;IntPtr, IntPtr, IntPtr&gt; lists those two plus the
		/// returned string handle.
		/// </summary>
		static IntPtr n_Printer_completestatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printer_completestatus ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printer_completestatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printer_completestatus", "()Ljava/lang/String;", "GetPrinter_completestatusHandler")]
		public unsafe virtual global::System.String Printer_completestatus ()
		{
			// "()Ljava/lang/String;" means no arguments and a String result; this id differs from
			// the two-int overload only in its signature, which is how the two Java overloads are
			// told apart.
			const string __id = "printer_completestatus.()Ljava/lang/String;";
			try {
				// A null argument pointer is passed because there are no parameters to marshal.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback for the two-int overload; its Func type has five type arguments:
		/// environment, object, two ints and the returned string handle.
		/// </summary>
		static Delegate GetPrinter_completestatus_IIHandler ()
		{
			if (cb_printer_completestatus_II == null)
				cb_printer_completestatus_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Printer_completestatus_II);
			return cb_printer_completestatus_II;
		}
		
		/// <summary>
		/// The two int delays arrive as plain values and need no conversion or release.
		/// </summary>
		static IntPtr n_Printer_completestatus_II (IntPtr jnienv, IntPtr native__this, int delaytime, int delaytime2)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printer_completestatus (delaytime, delaytime2));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printer_completestatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printer_completestatus", "(II)Ljava/lang/String;", "GetPrinter_completestatus_IIHandler")]
		public unsafe virtual global::System.String Printer_completestatus (int delaytime, int delaytime2)
		{
			// "(II)" selects the overload taking two ints.
			const string __id = "printer_completestatus.(II)Ljava/lang/String;";
			try {
				// Two slots, with delaytime first and delaytime2 second to match the Java
				// parameter order; swapping them would pass the values to the wrong parameters
				// without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (delaytime);
				__args [1] = new JniArgumentValue (delaytime2);
				// Returns a Java string handle that the next line reads and frees.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Cached callback provider for printercodepage(), following the same create-once pattern
		/// as the other handlers.
		/// </summary>
		static Delegate GetPrintercodepageHandler ()
		{
			if (cb_printercodepage == null)
				cb_printercodepage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printercodepage);
			return cb_printercodepage;
		}
		
		/// <summary>
		/// Reads the code-page result from the managed method and wraps it in a new Java string for
		/// the caller.
		/// </summary>
		static IntPtr n_Printercodepage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printercodepage ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printercodepage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printercodepage", "()Ljava/lang/String;", "GetPrintercodepageHandler")]
		public unsafe virtual global::System.String Printercodepage ()
		{
			// No-argument form; the int overload below is a separate Java method with signature
			// "(I)Ljava/lang/String;".
			const string __id = "printercodepage.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Callback provider for the one-int overload; Func&lt;IntPtr, IntPtr, int, IntPtr&gt;
		/// places the int delay between the object handle and the return.
		/// </summary>
		static Delegate GetPrintercodepage_IHandler ()
		{
			if (cb_printercodepage_I == null)
				cb_printercodepage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printercodepage_I);
			return cb_printercodepage_I;
		}
		
		/// <summary>
		/// delay is passed through unchanged.
		/// </summary>
		static IntPtr n_Printercodepage_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printercodepage (delay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printercodepage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printercodepage", "(I)Ljava/lang/String;", "GetPrintercodepage_IHandler")]
		public unsafe virtual global::System.String Printercodepage (int delay)
		{
			// "(I)" marks a single int parameter.
			const string __id = "printercodepage.(I)Ljava/lang/String;";
			try {
				// A single slot holds delay; no local references are created, so nothing needs
				// releasing after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for printerfile() once; later lookups reuse it.
		/// </summary>
		static Delegate GetPrinterfileHandler ()
		{
			if (cb_printerfile == null)
				cb_printerfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printerfile);
			return cb_printerfile;
		}
		
		/// <summary>
		/// Converts the managed result of Printerfile() into a Java string handle returned to Java.
		/// </summary>
		static IntPtr n_Printerfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printerfile ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerfile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerfile", "()Ljava/lang/String;", "GetPrinterfileHandler")]
		public unsafe virtual global::System.String Printerfile ()
		{
			// Same lookup-and-call path as the other string queries, with no arguments.
			const string __id = "printerfile.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Delegate provider for the int overload of printerfile.
		/// </summary>
		static Delegate GetPrinterfile_IHandler ()
		{
			if (cb_printerfile_I == null)
				cb_printerfile_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printerfile_I);
			return cb_printerfile_I;
		}
		
		/// <summary>
		/// Recovers the managed object, then forwards delay unchanged.
		/// </summary>
		static IntPtr n_Printerfile_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printerfile (delay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerfile' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printerfile", "(I)Ljava/lang/String;", "GetPrinterfile_IHandler")]
		public unsafe virtual global::System.String Printerfile (int delay)
		{
			// Distinct from the no-argument id only by "(I)".
			const string __id = "printerfile.(I)Ljava/lang/String;";
			try {
				// One int slot for delay.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printerfont's callback. The Func has ten type arguments: environment,
		/// object, seven Java parameters (x, y, size, rotation, two multipliers, text) and the
		/// returned string handle, so its order must mirror the signature.
		/// </summary>
		static Delegate GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler ()
		{
			if (cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ == null)
				cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, int, int, int, IntPtr, IntPtr>) n_Printerfont_IILjava_lang_String_IIILjava_lang_String_);
			return cb_printerfont_IILjava_lang_String_IIILjava_lang_String_;
		}
		
		static IntPtr n_Printerfont_IILjava_lang_String_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_size, int rotation, int x_multiplication, int y_multiplication, IntPtr native__string)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied before the call so the managed method receives ordinary C#
			// strings; the handles remain owned by the Java caller.
			string size = JNIEnv.GetString (native_size, JniHandleOwnership.DoNotTransfer);
			string _string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			// The managed Printerfont, or an override of it, builds the result, which becomes a
			// new Java string.
			return JNIEnv.NewString (__this.Printerfont (x, y, size, rotation, x_multiplication, y_multiplication, _string));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerfont' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("printerfont", "(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;", "GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler")]
		public unsafe virtual global::System.String Printerfont (int x, int y, global::System.String size, int rotation, int x_multiplication, int y_multiplication, global::System.String @string)
		{
			// Signature "(IILjava/lang/String;IIILjava/lang/String;)" reads as int, int, String,
			// int, int, int, String, so the strings sit at positions 3 and 7.
			const string __id = "printerfont.(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;";
			// Two Java strings are created up front, size and text, and both are deleted in the
			// finally block.
			IntPtr native_size = JNIEnv.NewString (size);
			IntPtr native__string = JNIEnv.NewString (@string);
			try {
				// Seven slots, one for each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// Slot 2 carries the size handle, matching the first String in the signature; slot
				// 6 below carries the text.
				__args [2] = new JniArgumentValue (native_size);
				__args [3] = new JniArgumentValue (rotation);
				__args [4] = new JniArgumentValue (x_multiplication);
				__args [5] = new JniArgumentValue (y_multiplication);
				__args [6] = new JniArgumentValue (native__string);
				// Ints and string handles travel through the same argument array; only the kind of
				// value in each slot differs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are released in every case, including when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_size);
				JNIEnv.DeleteLocalRef (native__string);
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate provider for printermemory().
		/// </summary>
		static Delegate GetPrintermemoryHandler ()
		{
			if (cb_printermemory == null)
				cb_printermemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printermemory);
			return cb_printermemory;
		}
		
		/// <summary>
		/// Forwards to the managed no-argument Printermemory and returns its text as a Java string.
		/// </summary>
		static IntPtr n_Printermemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printermemory ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printermemory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printermemory", "()Ljava/lang/String;", "GetPrintermemoryHandler")]
		public unsafe virtual global::System.String Printermemory ()
		{
			// No-argument signature; the int overload is addressed by "(I)".
			const string __id = "printermemory.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for the one-int overload of printermemory.
		/// </summary>
		static Delegate GetPrintermemory_IHandler ()
		{
			if (cb_printermemory_I == null)
				cb_printermemory_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printermemory_I);
			return cb_printermemory_I;
		}
		
		/// <summary>
		/// The int parameter is named dlelay and is forwarded unchanged to the managed method.
		/// </summary>
		static IntPtr n_Printermemory_I (IntPtr jnienv, IntPtr native__this, int dlelay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printermemory (dlelay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printermemory' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printermemory", "(I)Ljava/lang/String;", "GetPrintermemory_IHandler")]
		public unsafe virtual global::System.String Printermemory (int dlelay)
		{
			// "(I)" selects the one-int Java overload.
			const string __id = "printermemory.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// dlelay is the only argument and occupies slot 0.
				__args [0] = new JniArgumentValue (dlelay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback for printermileage().
		/// </summary>
		static Delegate GetPrintermileageHandler ()
		{
			if (cb_printermileage == null)
				cb_printermileage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printermileage);
			return cb_printermileage;
		}
		
		/// <summary>
		/// Returns the managed Printermileage() result to Java as a new string handle.
		/// </summary>
		static IntPtr n_Printermileage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printermileage ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printermileage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printermileage", "()Ljava/lang/String;", "GetPrintermileageHandler")]
		public unsafe virtual global::System.String Printermileage ()
		{
			// Lookup id for the no-argument form.
			const string __id = "printermileage.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printermileage(int), with the same create-once behavior.
		/// </summary>
		static Delegate GetPrintermileage_IHandler ()
		{
			if (cb_printermileage_I == null)
				cb_printermileage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printermileage_I);
			return cb_printermileage_I;
		}
		
		/// <summary>
		/// delay reaches the managed overload as a plain int.
		/// </summary>
		static IntPtr n_Printermileage_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printermileage (delay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printermileage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printermileage", "(I)Ljava/lang/String;", "GetPrintermileage_IHandler")]
		public unsafe virtual global::System.String Printermileage (int delay)
		{
			// Single-int signature.
			const string __id = "printermileage.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printername()'s callback.
		/// </summary>
		static Delegate GetPrinternameHandler ()
		{
			if (cb_printername == null)
				cb_printername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printername);
			return cb_printername;
		}
		
		/// <summary>
		/// Wraps the managed name result as a Java string for the caller.
		/// </summary>
		static IntPtr n_Printername (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printername ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printername' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printername", "()Ljava/lang/String;", "GetPrinternameHandler")]
		public unsafe virtual global::System.String Printername ()
		{
			// No-argument form of printername.
			const string __id = "printername.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printername(int).
		/// </summary>
		static Delegate GetPrintername_IHandler ()
		{
			if (cb_printername_I == null)
				cb_printername_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printername_I);
			return cb_printername_I;
		}
		
		/// <summary>
		/// Forwards delay unchanged.
		/// </summary>
		static IntPtr n_Printername_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printername (delay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printername' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printername", "(I)Ljava/lang/String;", "GetPrintername_IHandler")]
		public unsafe virtual global::System.String Printername (int delay)
		{
			// Single-int id.
			const string __id = "printername.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printerstatus()'s string-returning callback; the byte-returning form is a
		/// different Java method, printerstatus_byte.
		/// </summary>
		static Delegate GetPrinterstatusHandler ()
		{
			if (cb_printerstatus == null)
				cb_printerstatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Printerstatus);
			return cb_printerstatus;
		}
		
		/// <summary>
		/// Returns the status text from the managed method as a Java string.
		/// </summary>
		static IntPtr n_Printerstatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printerstatus ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerstatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerstatus", "()Ljava/lang/String;", "GetPrinterstatusHandler")]
		public unsafe virtual global::System.String Printerstatus ()
		{
			// "()Ljava/lang/String;" means the status comes back as text here.
			const string __id = "printerstatus.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printerstatus(int).
		/// </summary>
		static Delegate GetPrinterstatus_IHandler ()
		{
			if (cb_printerstatus_I == null)
				cb_printerstatus_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Printerstatus_I);
			return cb_printerstatus_I;
		}
		
		/// <summary>
		/// delay is passed through unchanged.
		/// </summary>
		static IntPtr n_Printerstatus_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printerstatus (delay));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerstatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printerstatus", "(I)Ljava/lang/String;", "GetPrinterstatus_IHandler")]
		public unsafe virtual global::System.String Printerstatus (int delay)
		{
			// "(I)" selects the one-int overload.
			const string __id = "printerstatus.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printerstatus_byte(). Unlike the others, its Func ends in sbyte, because a
		/// Java byte result is returned by value and not as a handle.
		/// </summary>
		static Delegate GetPrinterstatus_byteHandler ()
		{
			if (cb_printerstatus_byte == null)
				cb_printerstatus_byte = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_Printerstatus_byte);
			return cb_printerstatus_byte;
		}
		
		/// <summary>
		/// Returns a primitive, so there is no string to create and nothing for Java to release.
		/// </summary>
		static sbyte n_Printerstatus_byte (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value goes straight back; Java byte and C# sbyte are both signed 8-bit,
			// so -128 stays -128.
			return __this.Printerstatus_byte ();
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerstatus_byte' and count(parameter)=0]"
		[global::Android.Runtime.Register ("printerstatus_byte", "()B", "GetPrinterstatus_byteHandler")]
		public unsafe virtual sbyte Printerstatus_byte ()
		{
			// "()B" means no arguments and a Java byte result.
			const string __id = "printerstatus_byte.()B";
			try {
				// The SByte variant of the invoke call reads the primitive result directly, so
				// there is no reference to convert or delete.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				// The value lies between -128 and 127; a status byte with its high bit set, such
				// as 0x80, reads as -128, and casting to byte or masking with 0xFF turns it back
				// into 128.
				return __rm;
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printerstatus_byte(int).
		/// </summary>
		static Delegate GetPrinterstatus_byte_IHandler ()
		{
			if (cb_printerstatus_byte_I == null)
				cb_printerstatus_byte_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_Printerstatus_byte_I);
			return cb_printerstatus_byte_I;
		}
		
		/// <summary>
		/// delay goes in and a signed byte comes out, both as plain values.
		/// </summary>
		static sbyte n_Printerstatus_byte_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Printerstatus_byte (delay);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printerstatus_byte' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("printerstatus_byte", "(I)B", "GetPrinterstatus_byte_IHandler")]
		public unsafe virtual sbyte Printerstatus_byte (int delay)
		{
			// "(I)B" means one int in and one byte out.
			const string __id = "printerstatus_byte.(I)B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delay);
				// Same primitive read as the no-argument form, with delay in slot 0.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for printlabel(int, int), the print command that takes a quantity and a copy
		/// count.
		/// </summary>
		static Delegate GetPrintlabel_IIHandler ()
		{
			if (cb_printlabel_II == null)
				cb_printlabel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Printlabel_II);
			return cb_printlabel_II;
		}
		
		/// <summary>
		/// quantity and copy arrive as plain ints in that order.
		/// </summary>
		static IntPtr n_Printlabel_II (IntPtr jnienv, IntPtr native__this, int quantity, int copy)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printlabel (quantity, copy));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Printlabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("printlabel", "(II)Ljava/lang/String;", "GetPrintlabel_IIHandler")]
		public unsafe virtual global::System.String Printlabel (int quantity, int copy)
		{
			// Signature "(II)" has the same shape as printer_completestatus(int, int), but the
			// method name keeps the two ids distinct.
			const string __id = "printlabel.(II)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// quantity goes in slot 0 and copy in slot 1; Java receives them in that order, so
				// reversing them silently swaps the two counts.
				__args [0] = new JniArgumentValue (quantity);
				__args [1] = new JniArgumentValue (copy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for qrcode's callback. Its Func has twelve type arguments: environment, object,
		/// x, y, seven string handles and the returned string handle.
		/// </summary>
		static Delegate GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// All seven settings after x and y, including rotation, arrive as Java strings rather than
		/// ints; their order is ecc, cell, mode, rotation, model, mask, content.
		/// </summary>
		static IntPtr n_Qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_ecc, IntPtr native_cell, IntPtr native_mode, IntPtr native_rotation, IntPtr native_model, IntPtr native_mask, IntPtr native_content)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each handle is copied to a C# string in signature order; none is released here
			// because the Java caller owns them.
			string ecc = JNIEnv.GetString (native_ecc, JniHandleOwnership.DoNotTransfer);
			string cell = JNIEnv.GetString (native_cell, JniHandleOwnership.DoNotTransfer);
			string mode = JNIEnv.GetString (native_mode, JniHandleOwnership.DoNotTransfer);
			string rotation = JNIEnv.GetString (native_rotation, JniHandleOwnership.DoNotTransfer);
			string model = JNIEnv.GetString (native_model, JniHandleOwnership.DoNotTransfer);
			string mask = JNIEnv.GetString (native_mask, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// The result of the managed Qrcode, or of its override, is returned as a new Java
			// string.
			return JNIEnv.NewString (__this.Qrcode (x, y, ecc, cell, mode, rotation, model, mask, content));
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Qrcode' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("qrcode", "(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetQrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.String Qrcode (int x, int y, global::System.String ecc, global::System.String cell, global::System.String mode, global::System.String rotation, global::System.String model, global::System.String mask, global::System.String content)
		{
			// The signature lists two ints followed by seven Strings, so rotation must be supplied
			// as text.
			const string __id = "qrcode.(IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Seven local references are created before the try, and all seven are deleted in the
			// finally block.
			IntPtr native_ecc = JNIEnv.NewString (ecc);
			IntPtr native_cell = JNIEnv.NewString (cell);
			IntPtr native_mode = JNIEnv.NewString (mode);
			IntPtr native_rotation = JNIEnv.NewString (rotation);
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_mask = JNIEnv.NewString (mask);
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				// Nine slots: x and y, then the seven string handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_ecc);
				__args [3] = new JniArgumentValue (native_cell);
				__args [4] = new JniArgumentValue (native_mode);
				__args [5] = new JniArgumentValue (native_rotation);
				__args [6] = new JniArgumentValue (native_model);
				__args [7] = new JniArgumentValue (native_mask);
				// content comes last, in slot 8, matching the final String in the signature.
				__args [8] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the seven argument references is released after the call, whether it
				// returns or throws, so the local reference count does not grow across repeated
				// calls.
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
		/// Provider for queryprinter()'s callback.
		/// </summary>
		static Delegate GetQueryprinterHandler ()
		{
			if (cb_queryprinter == null)
				cb_queryprinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Queryprinter);
			return cb_queryprinter;
		}
		
		/// <summary>
		/// Returns the managed query result to Java as a new string.
		/// </summary>
		static IntPtr n_Queryprinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Queryprinter ());
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='TSCUSBActivity']/method[@name='Queryprinter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryprinter", "()Ljava/lang/String;", "GetQueryprinterHandler")]
		public unsafe virtual global::System.String Queryprinter ()
		{
			// No-argument queryprinter id.
			const string __id = "queryprinter.()Ljava/lang/String;";
			try {
				// Same virtual call path, so a Java override of queryprinter is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		#pragma warning disable 0169
		/// <summary>
		/// Provider for queryprinter(int), created on first use and then cached.
		/// </summary>
		static Delegate GetQueryprinter_IHandler ()
		{
			if (cb_queryprinter_I == null)
				cb_queryprinter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Queryprinter_I);
			return cb_queryprinter_I;
		}
		
		/// <summary>
		/// Recovers the managed object for the one-int overload.
		/// </summary>
		static IntPtr n_Queryprinter_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Queryprinter(int) with delay and returns its result as a new Java
			// string.
			return JNIEnv.NewString (__this.Queryprinter (delay));
		}
		#pragma warning restore 0169
		
	}
}
