/*
 * Exposes a group of Java instance methods of the activity to C#: turning a PDF into a list of
 * gray bitmaps, printing a PDF given as a File, a content Uri or a path string, sending a
 * printerfont command, and several printer queries that return strings. Apart from Pdf_gray_save,
 * each Java method here is served by three members that work together. A public virtual method
 * packs its arguments into a stack buffer of JNI values and invokes the Java method through the
 * class's _members accessor. A static n_ method is the entry point Java calls back into when a
 * managed subclass overrides that method, and a static Get...Handler builds and caches the
 * delegate the runtime binds to that callback. The Register attribute on each public method ties
 * the three together by naming the Java method, its JNI signature and the connector. Java objects
 * and strings handed in are borrowed, while Java strings created here as call arguments are
 * released before the method returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	public partial class SolvofenWifiActivity : global::Android.App.Activity
	{


		/// <summary>
		/// Calls Java pdf_gray_save with two ints and a File and exposes the returned ArrayList as
		/// an IList of Bitmap. A null f1 reaches Java as a null reference. Because the result wraps
		/// a live Java list, it depends on the JNI reference handed over at the end of the call.
		/// </summary>
		[global::Android.Runtime.Register ("pdf_gray_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_save_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_save (int x_axis, int y_axis, global::Java.IO.File? f1)
		{
			try {
				 // The three argument slots live on the stack for this call only, which is why the
				 // method is unsafe. Their order must follow the (IILjava/io/File;) signature
				 // exactly, because JNI matches arguments by position, not by name.
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (x_axis);
				__args [1] = new global::Java.Interop.JniArgumentValue (y_axis);
				// Only the JNI handle of the File crosses over, so the managed wrapper must stay
				// reachable until the call ends; the finally block ensures this.
				__args [2] = new global::Java.Interop.JniArgumentValue ((f1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				// The key is the Java name joined to the same signature given in Register, and
				// _members resolves the method from it. Because this is a virtual invocation, an
				// override of pdf_gray_save in a Java subclass is what runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray_save.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				// TransferLocalRef hands the local reference in __rm to the list wrapper, which
				// then owns it, so this method must not delete that handle itself.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the GC could collect f1 after its Handle was read but before Java
				// finished using it.
				global::System.GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the three-int PrintPDFbyFile. On first use
		/// it creates the callback delegate and stores it in cb_printPDFbyFile_Ljava_io_File_III,
		/// so later requests get the same instance. The delegate type must match the parameter list
		/// of n_PrintPDFbyFile_Ljava_io_File_III.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyFile_Ljava_io_File_IIIHandler ()
		{
			if (cb_printPDFbyFile_Ljava_io_File_III == null)
				cb_printPDFbyFile_Ljava_io_File_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrintPDFbyFile_Ljava_io_File_III);
			return cb_printPDFbyFile_Ljava_io_File_III;
		}

		/// <summary>
		/// Runs when Java invokes printPDFbyFile(File,int,int,int) on an instance whose managed
		/// class overrides it. It turns the raw handles back into managed objects, calls the
		/// virtual C# method, and returns that result to Java as a new Java string.
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyFile_Ljava_io_File_III (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			// DoNotTransfer because these references belong to the JNI caller; taking ownership
			// would delete references that Java still holds.
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference, and that pointer is
			// this callback's return value to Java.
			return JNIEnv.NewString (__this.PrintPDFbyFile (file, x_coordinates, y_coordinates, printer_dpi));
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-int form of printPDFbyFile. The overload below adds page_index, and both share one
		/// Java name, so only the signature in the key decides which Java method is called.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyFile", "(Ljava/io/File;III)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIHandler")]
		public virtual unsafe string PrintPDFbyFile (global::Java.IO.File? file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null file reaches Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((file == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [2] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyFile.(Ljava/io/File;III)Ljava/lang/String;", this, __args);
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference. The ! only silences the nullable warning and performs no
				// check, so a null Java result would still come back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the File wrapper alive through the JNI call, for the same reason as in
				// Pdf_gray_save.
				global::System.GC.KeepAlive (file);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the page_index form. It has its own cache field, so the two printPDFbyFile
		/// overloads never share a delegate.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyFile_Ljava_io_File_IIIIHandler ()
		{
			if (cb_printPDFbyFile_Ljava_io_File_IIII == null)
				cb_printPDFbyFile_Ljava_io_File_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_PrintPDFbyFile_Ljava_io_File_IIII);
			return cb_printPDFbyFile_Ljava_io_File_IIII;
		}

		/// <summary>
		/// Callback for printPDFbyFile(File,int,int,int,int). The ints are forwarded in the order
		/// Java sent them, with page_index last.
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyFile_Ljava_io_File_IIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrintPDFbyFile (file, x_coordinates, y_coordinates, printer_dpi, page_index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call as the three-int form, with page_index appended as a fifth JNI argument. For
		/// example, x_coordinates 10, y_coordinates 20, printer_dpi 203 and page_index 2 fill slots
		/// 1 through 4 in that order.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyFile", "(Ljava/io/File;IIII)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIIHandler")]
		public virtual unsafe string PrintPDFbyFile (global::Java.IO.File? file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((file == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [2] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				__args [4] = new global::Java.Interop.JniArgumentValue (page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyFile.(Ljava/io/File;IIII)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally runs even if the Java call throws, so file stays reachable until
				// control leaves the method.
				global::System.GC.KeepAlive (file);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context-and-Uri form. Its delegate type differs from the File form
		/// because two object handles come before the ints.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler ()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III == null)
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_L) n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III);
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
		}

		/// <summary>
		/// Callback for printPDFbyPath(Context,Uri,int,int,int). Both object handles are wrapped
		/// without taking ownership, and ctx and uri are declared nullable because Java may pass
		/// null.
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_ctx, global::System.IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrintPDFbyPath (ctx, uri, x_coordinates, y_coordinates, printer_dpi));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Context and a Uri instead of a File. Context comes first, matching the signature
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			try {
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// Each object argument maps to its handle, or to a null reference when the managed
				// value is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((uri == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [4] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;", this, __args);
				// The returned Java string is converted, and its local reference is released here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers are kept alive, because Java may be using either handle until the
				// call returns.
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context-and-Uri overload that also takes page_index, cached in its own
		/// field.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler ()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII == null)
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_L) n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII);
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
		}

		/// <summary>
		/// Forwards all six values to the virtual page_index overload and returns the result as a
		/// Java string.
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_ctx, global::System.IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrintPDFbyPath (ctx, uri, x_coordinates, y_coordinates, printer_dpi, page_index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Six JNI slots are used: two references, then four ints, in signature order.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler")]
		public virtual unsafe string PrintPDFbyPath (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			try {
				 // The buffer size must equal the number of signature parameters; a smaller buffer
				 // would overflow on the writes below.
				 var __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((ctx == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((uri == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [4] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				__args [5] = new global::Java.Interop.JniArgumentValue (page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (ctx);
				global::System.GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the String-path form. It uses the same delegate type as the File form,
		/// since both take one reference and three ints, but it caches into a separate field and
		/// binds a different callback.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_III == null)
				cb_printPDFbyPath_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrintPDFbyPath_Ljava_lang_String_III);
			return cb_printPDFbyPath_Ljava_lang_String_III;
		}

		/// <summary>
		/// Callback for printPDFbyPath(String,int,int,int).
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyPath_Ljava_lang_String_III (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string without deleting the caller's reference.
			// filename is nullable because the incoming handle may be null.
			string? filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrintPDFbyPath (filename, x_coordinates, y_coordinates, printer_dpi));
		}
#pragma warning restore 0169

		/// <summary>
		/// String form. A managed string has no JNI handle, so the path must first be turned into a
		/// Java string that this method owns.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyPath", "(Ljava/lang/String;III)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath (string? filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			// Created before the try, so the finally always has a reference to release.
			var native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filename);
				__args [1] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [2] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Ljava/lang/String;III)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the local reference made above. Without this, repeated calls on one
				// thread could exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the String-path overload that also takes page_index.
		/// </summary>
		static global::System.Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_IIII == null)
				cb_printPDFbyPath_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_PrintPDFbyPath_Ljava_lang_String_IIII);
			return cb_printPDFbyPath_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Callback for printPDFbyPath(String,int,int,int,int), with the same borrowed-string
		/// handling as the four-argument callback.
		/// </summary>
		static global::System.IntPtr n_PrintPDFbyPath_Ljava_lang_String_IIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filename = global::Android.Runtime.JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrintPDFbyPath (filename, x_coordinates, y_coordinates, printer_dpi, page_index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Page-indexed String form. It follows the same create, call and delete sequence for
		/// native_filename.
		/// </summary>
		[global::Android.Runtime.Register ("printPDFbyPath", "(Ljava/lang/String;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe string PrintPDFbyPath (string? filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// Released in the finally below, even if the Java call throws.
			var native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filename);
				__args [1] = new global::Java.Interop.JniArgumentValue (x_coordinates);
				__args [2] = new global::Java.Interop.JniArgumentValue (y_coordinates);
				__args [3] = new global::Java.Interop.JniArgumentValue (printer_dpi);
				__args [4] = new global::Java.Interop.JniArgumentValue (page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Ljava/lang/String;IIII)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless printer_completestatus.
		/// </summary>
		static global::System.Delegate GetPrinter_completestatusHandler ()
		{
			if (cb_printer_completestatus == null)
				cb_printer_completestatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printer_completestatus);
			return cb_printer_completestatus;
		}

		/// <summary>
		/// Receives only the environment and the instance. It returns the C# result to Java as a
		/// new Java string.
		/// </summary>
		static global::System.IntPtr n_Printer_completestatus (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printer_completestatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless query. With nothing to pass, no argument buffer is allocated and null is
		/// given instead.
		/// </summary>
		[global::Android.Runtime.Register ("printer_completestatus", "()Ljava/lang/String;", "GetPrinter_completestatusHandler")]
		public virtual unsafe string Printer_completestatus ()
		{
			// Invocation, conversion and release of the returned reference happen in one
			// expression.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printer_completestatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the printer_completestatus overload that takes delaytime, cached in
		/// cb_printer_completestatus_I.
		/// </summary>
		static global::System.Delegate GetPrinter_completestatus_IHandler ()
		{
			if (cb_printer_completestatus_I == null)
				cb_printer_completestatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printer_completestatus_I);
			return cb_printer_completestatus_I;
		}

		/// <summary>
		/// Callback for printer_completestatus(int). It passes delaytime straight through to the
		/// virtual method.
		/// </summary>
		static global::System.IntPtr n_Printer_completestatus_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int delaytime)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printer_completestatus (delaytime));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same query with one int. delaytime is passed as is, and its meaning is decided on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("printer_completestatus", "(I)Ljava/lang/String;", "GetPrinter_completestatus_IHandler")]
		public virtual unsafe string Printer_completestatus (int delaytime)
		{
			 // A single stack slot is enough for the one int argument.
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (delaytime);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printer_completestatus.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printercodepage, using the same lazy caching as printer_completestatus.
		/// </summary>
		static global::System.Delegate GetPrintercodepageHandler ()
		{
			if (cb_printercodepage == null)
				cb_printercodepage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printercodepage);
			return cb_printercodepage;
		}

		/// <summary>
		/// Callback for the parameterless printercodepage.
		/// </summary>
		static global::System.IntPtr n_Printercodepage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printercodepage ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the string produced by Java printercodepage().
		/// </summary>
		[global::Android.Runtime.Register ("printercodepage", "()Ljava/lang/String;", "GetPrintercodepageHandler")]
		public virtual unsafe string Printercodepage ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printercodepage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printercodepage(int), with its own cache field.
		/// </summary>
		static global::System.Delegate GetPrintercodepage_IHandler ()
		{
			if (cb_printercodepage_I == null)
				cb_printercodepage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printercodepage_I);
			return cb_printercodepage_I;
		}

		/// <summary>
		/// Callback that forwards delay to the virtual overload.
		/// </summary>
		static global::System.IntPtr n_Printercodepage_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printercodepage (delay));
		}
#pragma warning restore 0169

		/// <summary>
		/// printercodepage with a delay argument, passed as the only JNI argument.
		/// </summary>
		[global::Android.Runtime.Register ("printercodepage", "(I)Ljava/lang/String;", "GetPrintercodepage_IHandler")]
		public virtual unsafe string Printercodepage (int delay)
		{
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printercodepage.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless printerfile.
		/// </summary>
		static global::System.Delegate GetPrinterfileHandler ()
		{
			if (cb_printerfile == null)
				cb_printerfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printerfile);
			return cb_printerfile;
		}

		/// <summary>
		/// Callback for printerfile().
		/// </summary>
		static global::System.IntPtr n_Printerfile (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printerfile ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the string produced by Java printerfile().
		/// </summary>
		[global::Android.Runtime.Register ("printerfile", "()Ljava/lang/String;", "GetPrinterfileHandler")]
		public virtual unsafe string Printerfile ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printerfile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printerfile(int).
		/// </summary>
		static global::System.Delegate GetPrinterfile_IHandler ()
		{
			if (cb_printerfile_I == null)
				cb_printerfile_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printerfile_I);
			return cb_printerfile_I;
		}

		/// <summary>
		/// Callback that forwards delay to the virtual printerfile overload.
		/// </summary>
		static global::System.IntPtr n_Printerfile_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printerfile (delay));
		}
#pragma warning restore 0169

		/// <summary>
		/// printerfile with one int, delay, in a single stack slot.
		/// </summary>
		[global::Android.Runtime.Register ("printerfile", "(I)Ljava/lang/String;", "GetPrinterfile_IHandler")]
		public virtual unsafe string Printerfile (int delay)
		{
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printerfile.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printerfont. Its delegate type must match
		/// n_Printerfont_IILjava_lang_String_IIILjava_lang_String_, which takes two ints, a string
		/// handle, three ints and a second string handle.
		/// </summary>
		static global::System.Delegate GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler ()
		{
			if (cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ == null)
				cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIIIL_L) n_Printerfont_IILjava_lang_String_IIILjava_lang_String_);
			return cb_printerfont_IILjava_lang_String_IIILjava_lang_String_;
		}

		/// <summary>
		/// Callback for printerfont. Both Java strings are read into managed strings without taking
		/// ownership, then forwarded with the ints in the same order.
		/// </summary>
		static global::System.IntPtr n_Printerfont_IILjava_lang_String_IIILjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int x, int y, global::System.IntPtr native_size, int rotation, int x_multiplication, int y_multiplication, global::System.IntPtr native__string)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? size = global::Android.Runtime.JNIEnv.GetString (native_size, JniHandleOwnership.DoNotTransfer);
			string? _string = global::Android.Runtime.JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Printerfont (x, y, size, rotation, x_multiplication, y_multiplication, _string));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java printerfont with x, y, a size string, rotation, two multipliers and the text.
		/// Both strings become Java strings owned by this method and are released in the finally.
		/// </summary>
		[global::Android.Runtime.Register ("printerfont", "(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;", "GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler")]
		public virtual unsafe string Printerfont (int x, int y, string? size, int rotation, int x_multiplication, int y_multiplication, string? @string)
		{
			// Both Java strings are created before the try, so the finally can release each of
			// them.
			var native_size = global::Android.Runtime.JNIEnv.NewString (size);
			var native__string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (x);
				__args [1] = new global::Java.Interop.JniArgumentValue (y);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_size);
				__args [3] = new global::Java.Interop.JniArgumentValue (rotation);
				__args [4] = new global::Java.Interop.JniArgumentValue (x_multiplication);
				__args [5] = new global::Java.Interop.JniArgumentValue (y_multiplication);
				// The text comes last, after the multipliers. If size and the text were swapped
				// here, the code would still compile but Java would receive the wrong strings.
				__args [6] = new global::Java.Interop.JniArgumentValue (native__string);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printerfont.(IILjava/lang/String;IIILjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each local reference is deleted separately, and neither is used after the call
				// returns.
				JNIEnv.DeleteLocalRef (native_size);
				JNIEnv.DeleteLocalRef (native__string);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless printermemory.
		/// </summary>
		static global::System.Delegate GetPrintermemoryHandler ()
		{
			if (cb_printermemory == null)
				cb_printermemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printermemory);
			return cb_printermemory;
		}

		/// <summary>
		/// Callback for printermemory().
		/// </summary>
		static global::System.IntPtr n_Printermemory (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printermemory ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the string produced by Java printermemory().
		/// </summary>
		[global::Android.Runtime.Register ("printermemory", "()Ljava/lang/String;", "GetPrintermemoryHandler")]
		public virtual unsafe string Printermemory ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermemory.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printermemory(int), cached in cb_printermemory_I.
		/// </summary>
		static global::System.Delegate GetPrintermemory_IHandler ()
		{
			if (cb_printermemory_I == null)
				cb_printermemory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printermemory_I);
			return cb_printermemory_I;
		}

		/// <summary>
		/// Callback that forwards delay to the virtual printermemory overload.
		/// </summary>
		static global::System.IntPtr n_Printermemory_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printermemory (delay));
		}
#pragma warning restore 0169

		/// <summary>
		/// printermemory with one int argument, delay, passed unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("printermemory", "(I)Ljava/lang/String;", "GetPrintermemory_IHandler")]
		public virtual unsafe string Printermemory (int delay)
		{
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (delay);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermemory.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless printermileage.
		/// </summary>
		static global::System.Delegate GetPrintermileageHandler ()
		{
			if (cb_printermileage == null)
				cb_printermileage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Printermileage);
			return cb_printermileage;
		}

		/// <summary>
		/// Callback for printermileage().
		/// </summary>
		static global::System.IntPtr n_Printermileage (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printermileage ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the string produced by Java printermileage().
		/// </summary>
		[global::Android.Runtime.Register ("printermileage", "()Ljava/lang/String;", "GetPrintermileageHandler")]
		public virtual unsafe string Printermileage ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermileage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for printermileage(int), using the same lazy caching as the other delay
		/// overloads.
		/// </summary>
		static global::System.Delegate GetPrintermileage_IHandler ()
		{
			if (cb_printermileage_I == null)
				cb_printermileage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Printermileage_I);
			return cb_printermileage_I;
		}

		/// <summary>
		/// Callback that forwards delay to the virtual printermileage overload.
		/// </summary>
		static global::System.IntPtr n_Printermileage_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.SolvofenWifiActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SolvofenWifiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Printermileage (delay));
		}
#pragma warning restore 0169

		/// <summary>
		/// printermileage with one int argument, delay, passed unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("printermileage", "(I)Ljava/lang/String;", "GetPrintermileage_IHandler")]
		public virtual unsafe string Printermileage (int delay)
		{
			 var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (delay);
			// The key must match the Register signature exactly, or the method lookup fails at
			// call time.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("printermileage.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
