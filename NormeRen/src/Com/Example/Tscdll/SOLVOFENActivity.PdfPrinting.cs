/*
 * Exposes Java methods of this activity's Java side to C#: converting a PDF into a list of
 * bitmaps, printing a PDF given as a File, a Uri or a path string, and querying the printer for
 * strings. Each Java method has up to three pieces: a public virtual wrapper that packs its
 * arguments into a JNI argument array and calls the Java method through _members, a static
 * connector that lazily builds and caches a delegate, and a static n_ callback that turns raw JNI
 * handles back into managed objects and calls the virtual wrapper. References that cross the
 * boundary carry an explicit ownership mode, so each local reference is released exactly once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Content;
using Android.Graphics;

// Android SDK를 통한 PDF파일 출력 관련
using Android.Net;
using Android.Database;
using Android.Provider;
using Android.Runtime;
using Java.Lang;
using Java.IO;
using Java.Util;
using Android.Graphics.Pdf;

namespace Com.Example.Tscdll
{
    public partial class SOLVOFENActivity : global::Android.App.Activity
    {
        // PDF파일 Gray변환 후 Bitmap ArrayList return 해주는 함수
        [global::Android.Runtime.Register("pdf_gray_print_resize2fitWidth", "(IILjava/io/File;I)Ljava/util/ArrayList;", "GetPdf_gray_print_resize2fitWidth_IILjava_io_File_IHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_print_resize2fitWidth(int x_axis, int y_axis, global::Java.IO.File f1, int resize_width)
		{
			// The id is the Java method name, a dot, then its JNI signature: here int, int,
			// java.io.File and int go in and a java.util.ArrayList comes out. It must match the
			// Register attribute and the Java method exactly, or the method lookup fails.
			const string __id = "pdf_gray_print_resize2fitWidth.(IILjava/io/File;I)Ljava/util/ArrayList;";
			try
			{
				// One slot per parameter, filled in signature order; stackalloc keeps the array on
				// the stack for this call only, which is why the method is marked unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(x_axis);
				__args[1] = new global::Java.Interop.JniArgumentValue(y_axis);
				// A null File is sent as a zero handle, which Java receives as null; otherwise the
				// peer's JNI handle is passed.
				__args[2] = new global::Java.Interop.JniArgumentValue(f1 == null ? global::System.IntPtr.Zero : f1.Handle);
				__args[3] = new global::Java.Interop.JniArgumentValue(resize_width);
				// Calls the Java method on this activity's Java peer; the result comes back as a
				// JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// TransferLocalRef hands the local reference to the wrapper, which takes care of
				// releasing it, and the returned list wraps the Java ArrayList of Bitmap objects.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the File peer reachable until the Java call has returned; without it the
				// collector could reclaim the peer after its Handle was read and free that handle
				// while Java is still using it.
				global::System.GC.KeepAlive(f1);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of Pdf_gray_resize. It builds the callback
		/// delegate on the first request and returns the cached one afterwards; the static field
		/// also keeps the delegate reachable while native code holds a pointer to it.
		/// </summary>
		private static global::System.Delegate GetPdf_gray_resize_IILjava_io_File_IIHandler()
		{
			if (cb_pdf_gray_resize_IILjava_io_File_II == null)
			{
				// CreateDelegate wraps n_Pdf_gray_resize so that a managed exception is handled at
				// the JNI boundary rather than unwinding through Java frames.
				cb_pdf_gray_resize_IILjava_io_File_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILII_L(n_Pdf_gray_resize_IILjava_io_File_II));
			}
			return cb_pdf_gray_resize_IILjava_io_File_II;
		}

		/// <summary>
		/// Runs when Java calls pdf_gray_resize on this object: it maps the raw handles to managed
		/// objects and forwards to the virtual Pdf_gray_resize, so a C# override of that method is
		/// what actually executes.
		/// </summary>
		private static global::System.IntPtr n_Pdf_gray_resize_IILjava_io_File_II(global::System.IntPtr jnienv, global::System.IntPtr native__this, int x_axis, int y_axis, global::System.IntPtr native_f1, int resize_width, int resize_height)
		{
			// DoNotTransfer because the Java caller still owns these references; the managed
			// objects only borrow them for this call.
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_f1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to a Java list holding the bitmaps,
			// which becomes the Java method's return value.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle(__this.Pdf_gray_resize(x_axis, y_axis, f1, resize_width, resize_height));
		}

		[global::Android.Runtime.Register("pdf_gray_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_gray_resize_IILjava_io_File_IIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_resize(int x_axis, int y_axis, global::Java.IO.File f1, int resize_width, int resize_height)
		{
			// Signature: two ints, a File and two more ints in, an ArrayList out; the extra
			// trailing int is the only difference from the fit-width variant above.
			const string __id = "pdf_gray_resize.(IILjava/io/File;II)Ljava/util/ArrayList;";
			try
			{
				// Five slots, one per parameter; the order must follow the signature, since JNI
				// matches arguments by position.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(x_axis);
				__args[1] = new global::Java.Interop.JniArgumentValue(y_axis);
				__args[2] = new global::Java.Interop.JniArgumentValue(f1 == null ? global::System.IntPtr.Zero : f1.Handle);
				__args[3] = new global::Java.Interop.JniArgumentValue(resize_width);
				__args[4] = new global::Java.Interop.JniArgumentValue(resize_height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// The returned local reference is taken over here and wrapped as a managed list of
				// Bitmap.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps f1 alive across the Java call so its handle stays valid until the call has
				// finished.
				global::System.GC.KeepAlive(f1);
			}
		}

		/// <summary>
		/// Connector for pdf_gray_save; same lazy creation and caching as the other connectors,
		/// with its own static field because each Java signature needs its own delegate.
		/// </summary>
		private static global::System.Delegate GetPdf_gray_save_IILjava_io_File_Handler()
		{
			if (cb_pdf_gray_save_IILjava_io_File_ == null)
			{
				cb_pdf_gray_save_IILjava_io_File_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIL_L(n_Pdf_gray_save_IILjava_io_File_));
			}
			return cb_pdf_gray_save_IILjava_io_File_;
		}

		/// <summary>
		/// Java-side entry for pdf_gray_save: takes two ints and a File handle, and forwards them
		/// to the virtual Pdf_gray_save.
		/// </summary>
		private static global::System.IntPtr n_Pdf_gray_save_IILjava_io_File_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int x_axis, int y_axis, global::System.IntPtr native_f1)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_f1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed list result is turned back into a new Java list reference for the
			// caller.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle(__this.Pdf_gray_save(x_axis, y_axis, f1));
		}

		[global::Android.Runtime.Register("pdf_gray_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_save_IILjava_io_File_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_save(int x_axis, int y_axis, global::Java.IO.File f1)
		{
			// Signature: int, int, File in, ArrayList out; it is the only PDF-to-bitmap call in
			// this group with no resize arguments.
			const string __id = "pdf_gray_save.(IILjava/io/File;)Ljava/util/ArrayList;";
			try
			{
				// Three slots: the two ints first, then the File handle, mirroring the order in
				// the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
				__args[0] = new global::Java.Interop.JniArgumentValue(x_axis);
				__args[1] = new global::Java.Interop.JniArgumentValue(y_axis);
				__args[2] = new global::Java.Interop.JniArgumentValue(f1 == null ? global::System.IntPtr.Zero : f1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps f1 reachable until the call has completed.
				global::System.GC.KeepAlive(f1);
			}
		}

		/// <summary>
		/// Connector for the three-int printPDFbyFile overload; overloads are told apart by
		/// signature, so each has its own cached delegate.
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyFile_Ljava_io_File_IIIHandler()
		{
			if (cb_printPDFbyFile_Ljava_io_File_III == null)
			{
				cb_printPDFbyFile_Ljava_io_File_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIII_L(n_PrintPDFbyFile_Ljava_io_File_III));
			}
			return cb_printPDFbyFile_Ljava_io_File_III;
		}

		/// <summary>
		/// Java-side entry for printPDFbyFile(File, int, int, int); it borrows the File reference
		/// and forwards to the matching C# overload.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyFile_Ljava_io_File_III(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_file, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string and returns its local
			// reference as the Java result.
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyFile(file, x_coordinates, y_coordinates, printer_dpi));
		}

		[global::Android.Runtime.Register("printPDFbyFile", "(Ljava/io/File;III)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIHandler")]
		public virtual unsafe string PrintPDFbyFile(global::Java.IO.File file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			// Signature: a File followed by three ints, returning a String; unlike the pdf_gray
			// methods, the File comes first here.
			const string __id = "printPDFbyFile.(Ljava/io/File;III)Ljava/lang/String;";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				// File handle goes in slot 0 to match its first position in the signature; a null
				// file becomes a Java null.
				__args[0] = new global::Java.Interop.JniArgumentValue(file == null ? global::System.IntPtr.Zero : file.Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[2] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// releases the local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the File peer alive for the duration of the Java call.
				global::System.GC.KeepAlive(file);
			}
		}

		/// <summary>
		/// Connector for the printPDFbyFile overload that also takes page_index.
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyFile_Ljava_io_File_IIIIHandler()
		{
			if (cb_printPDFbyFile_Ljava_io_File_IIII == null)
			{
				cb_printPDFbyFile_Ljava_io_File_IIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIII_L(n_PrintPDFbyFile_Ljava_io_File_IIII));
			}
			return cb_printPDFbyFile_Ljava_io_File_IIII;
		}

		/// <summary>
		/// Same as the three-int entry above but with page_index as the extra last argument,
		/// forwarded unchanged.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyFile_Ljava_io_File_IIII(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_file, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyFile(file, x_coordinates, y_coordinates, printer_dpi, page_index));
		}

		[global::Android.Runtime.Register("printPDFbyFile", "(Ljava/io/File;IIII)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIIHandler")]
		public virtual unsafe string PrintPDFbyFile(global::Java.IO.File file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// Signature differs from the other printPDFbyFile overload only by a fourth int, which
			// is enough for JNI to resolve a different method.
			const string __id = "printPDFbyFile.(Ljava/io/File;IIII)Ljava/lang/String;";
			try
			{
				// Five slots: the file handle, then the three ints, then page_index.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(file == null ? global::System.IntPtr.Zero : file.Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[2] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				__args[4] = new global::Java.Interop.JniArgumentValue(page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the file peer reachable until the call has returned.
				global::System.GC.KeepAlive(file);
			}
		}

		/// <summary>
		/// Connector for printPDFbyPath taking a Context and a Uri with three ints.
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III == null)
			{
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIII_L(n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III));
			}
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
		}

		/// <summary>
		/// Java-side entry for the Context/Uri overload: both object handles are borrowed and
		/// mapped to managed peers before forwarding.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_ctx, global::System.IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Context and Uri lookups use the same borrow-only mode as the activity lookup,
			// since the Java caller keeps ownership of these references.
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyPath(ctx, uri, x_coordinates, y_coordinates, printer_dpi));
		}

		[global::Android.Runtime.Register("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath(global::Android.Content.Context ctx, global::Android.Net.Uri uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			// Signature: Context, Uri, then three ints, returning a String.
			const string __id = "printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;";
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				// Both object arguments use the null-to-zero rule, so either may be passed as null
				// and reaches Java as null.
				__args[0] = new global::Java.Interop.JniArgumentValue(ctx == null ? global::System.IntPtr.Zero : ctx.Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(uri == null ? global::System.IntPtr.Zero : uri.Handle);
				__args[2] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[4] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				// The Java string result is read below and its local reference is released there.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Both managed peers must stay reachable until the call has returned, because both
				// of their handles were passed to Java.
				global::System.GC.KeepAlive(ctx);
				global::System.GC.KeepAlive(uri);
			}
		}

		/// <summary>
		/// Connector for the Context/Uri printPDFbyPath overload that adds page_index.
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII == null)
			{
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIIII_L(n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII));
			}
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
		}

		/// <summary>
		/// Forwards Context, Uri, three ints and page_index to the matching C# overload, then
		/// returns the result as a new Java string.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_ctx, global::System.IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_ctx, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyPath(ctx, uri, x_coordinates, y_coordinates, printer_dpi, page_index));
		}

		[global::Android.Runtime.Register("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler")]
		public virtual unsafe string PrintPDFbyPath(global::Android.Content.Context ctx, global::Android.Net.Uri uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// Signature: Context, Uri and four ints in, a String out.
			const string __id = "printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;";
			try
			{
				// Six slots: two object handles followed by four ints in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
				__args[0] = new global::Java.Interop.JniArgumentValue(ctx == null ? global::System.IntPtr.Zero : ctx.Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(uri == null ? global::System.IntPtr.Zero : uri.Handle);
				__args[2] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[4] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				// page_index goes in the last slot.
				__args[5] = new global::Java.Interop.JniArgumentValue(page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps ctx and uri alive until the Java call has completed.
				global::System.GC.KeepAlive(ctx);
				global::System.GC.KeepAlive(uri);
			}
		}

		/// <summary>
		/// Connector for printPDFbyPath(String, int, int, int).
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIHandler()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_III == null)
			{
				// Uses the same delegate type as the three-int printPDFbyFile connector, because
				// both take one reference and three ints and return a reference; only the target
				// method differs.
				cb_printPDFbyPath_Ljava_lang_String_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIII_L(n_PrintPDFbyPath_Ljava_lang_String_III));
			}
			return cb_printPDFbyPath_Ljava_lang_String_III;
		}

		/// <summary>
		/// Java-side entry for the string-path overload; the path arrives as a Java string handle.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyPath_Ljava_lang_String_III(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyPath(filename, x_coordinates, y_coordinates, printer_dpi));
		}

		[global::Android.Runtime.Register("printPDFbyPath", "(Ljava/lang/String;III)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath(string filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			// Signature: a String path and three ints in, a String out.
			const string __id = "printPDFbyPath.(Ljava/lang/String;III)Ljava/lang/String;";
			// Creates a Java copy of the path as a local reference before the try, so the finally
			// block can always delete it.
			global::System.IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				// The raw string handle goes directly into slot 0; there is no managed peer, so
				// nothing here needs GC.KeepAlive.
				__args[0] = new global::Java.Interop.JniArgumentValue(native_filename);
				__args[1] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[2] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Reads the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Frees the local reference made for the path; without this, each call would leave
				// one reference behind until the thread returned to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
			}
		}

		/// <summary>
		/// Connector for the string-path printPDFbyPath overload that adds page_index.
		/// </summary>
		private static global::System.Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_IIII == null)
			{
				// Shares its delegate type with the page_index printPDFbyFile connector, because
				// the parameter shapes are the same.
				cb_printPDFbyPath_Ljava_lang_String_IIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIII_L(n_PrintPDFbyPath_Ljava_lang_String_IIII));
			}
			return cb_printPDFbyPath_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Copies the path string, then forwards it, the three ints and page_index to the C#
		/// overload.
		/// </summary>
		private static global::System.IntPtr n_PrintPDFbyPath_Ljava_lang_String_IIII(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrintPDFbyPath(filename, x_coordinates, y_coordinates, printer_dpi, page_index));
		}

		[global::Android.Runtime.Register("printPDFbyPath", "(Ljava/lang/String;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe string PrintPDFbyPath(string filename, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			// Signature: a String path and four ints in, a String out.
			const string __id = "printPDFbyPath.(Ljava/lang/String;IIII)Ljava/lang/String;";
			// The path copy is created before the try so the finally block can release it even if
			// the call throws.
			global::System.IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(native_filename);
				__args[1] = new global::Java.Interop.JniArgumentValue(x_coordinates);
				__args[2] = new global::Java.Interop.JniArgumentValue(y_coordinates);
				__args[3] = new global::Java.Interop.JniArgumentValue(printer_dpi);
				// page_index takes the fifth slot, after printer_dpi.
				__args[4] = new global::Java.Interop.JniArgumentValue(page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Deletes the path's local reference whether the call succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
			}
		}

		/// <summary>
		/// Connector for printerSN, which has no parameters.
		/// </summary>
		private static global::System.Delegate GetPrinterSNHandler()
		{
			if (cb_printerSN == null)
			{
				cb_printerSN = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_PrinterSN));
			}
			return cb_printerSN;
		}

		/// <summary>
		/// Java-side entry for printerSN: it only needs the activity peer, then returns the C#
		/// result as a new Java string.
		/// </summary>
		private static global::System.IntPtr n_PrinterSN(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.PrinterSN());
		}

		[global::Android.Runtime.Register("printerSN", "()Ljava/lang/String;", "GetPrinterSNHandler")]
		public virtual unsafe string PrinterSN()
		{
			// Signature with empty parentheses: no arguments, String result.
			const string __id = "printerSN.()Ljava/lang/String;";
			// null is passed as the argument array because the method takes no parameters; with no
			// handles to keep alive or free, no try/finally is needed.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the parameterless printer_completestatus overload.
		/// </summary>
		private static global::System.Delegate GetPrinter_completestatusHandler()
		{
			if (cb_printer_completestatus == null)
			{
				cb_printer_completestatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Printer_completestatus));
			}
			return cb_printer_completestatus;
		}

		/// <summary>
		/// Forwards to the parameterless Printer_completestatus and returns its result as a Java
		/// string.
		/// </summary>
		private static global::System.IntPtr n_Printer_completestatus(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printer_completestatus());
		}

		[global::Android.Runtime.Register("printer_completestatus", "()Ljava/lang/String;", "GetPrinter_completestatusHandler")]
		public virtual unsafe string Printer_completestatus()
		{
			// No arguments in and a String out; the overload below adds a single int.
			const string __id = "printer_completestatus.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for printer_completestatus(int), cached separately from the parameterless
		/// overload.
		/// </summary>
		private static global::System.Delegate GetPrinter_completestatus_IHandler()
		{
			if (cb_printer_completestatus_I == null)
			{
				cb_printer_completestatus_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Printer_completestatus_I));
			}
			return cb_printer_completestatus_I;
		}

		/// <summary>
		/// delaytime is a plain int, so it is forwarded without any handle conversion.
		/// </summary>
		private static global::System.IntPtr n_Printer_completestatus_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int delaytime)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printer_completestatus(delaytime));
		}

		[global::Android.Runtime.Register("printer_completestatus", "(I)Ljava/lang/String;", "GetPrinter_completestatus_IHandler")]
		public virtual unsafe string Printer_completestatus(int delaytime)
		{
			const string __id = "printer_completestatus.(I)Ljava/lang/String;";
			// One slot holding delaytime; since it is a value type, nothing has to be kept alive
			// or freed afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(delaytime);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// The returned Java string is copied into managed memory and its local reference is
			// released.
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the parameterless printercodepage.
		/// </summary>
		private static global::System.Delegate GetPrintercodepageHandler()
		{
			if (cb_printercodepage == null)
			{
				cb_printercodepage = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Printercodepage));
			}
			return cb_printercodepage;
		}

		/// <summary>
		/// Java-side entry for printercodepage(); it forwards to the virtual C# method so an
		/// override is what runs.
		/// </summary>
		private static global::System.IntPtr n_Printercodepage(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printercodepage());
		}

		[global::Android.Runtime.Register("printercodepage", "()Ljava/lang/String;", "GetPrintercodepageHandler")]
		public virtual unsafe string Printercodepage()
		{
			// No arguments, String result.
			const string __id = "printercodepage.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for printercodepage(int), which has its own cached delegate.
		/// </summary>
		private static global::System.Delegate GetPrintercodepage_IHandler()
		{
			if (cb_printercodepage_I == null)
			{
				cb_printercodepage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Printercodepage_I));
			}
			return cb_printercodepage_I;
		}

		/// <summary>
		/// The int delay is passed through unchanged to the C# overload.
		/// </summary>
		private static global::System.IntPtr n_Printercodepage_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printercodepage(delay));
		}

		[global::Android.Runtime.Register("printercodepage", "(I)Ljava/lang/String;", "GetPrintercodepage_IHandler")]
		public virtual unsafe string Printercodepage(int delay)
		{
			// Signature with one int, so the single slot below holds delay.
			const string __id = "printercodepage.(I)Ljava/lang/String;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(delay);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// Converts the Java string result and frees its local reference.
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the parameterless printerfile.
		/// </summary>
		private static global::System.Delegate GetPrinterfileHandler()
		{
			if (cb_printerfile == null)
			{
				cb_printerfile = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Printerfile));
			}
			return cb_printerfile;
		}

		/// <summary>
		/// Forwards to Printerfile() and returns the result as a new Java string.
		/// </summary>
		private static global::System.IntPtr n_Printerfile(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printerfile());
		}

		[global::Android.Runtime.Register("printerfile", "()Ljava/lang/String;", "GetPrinterfileHandler")]
		public virtual unsafe string Printerfile()
		{
			// No arguments, String result.
			const string __id = "printerfile.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for printerfile(int).
		/// </summary>
		private static global::System.Delegate GetPrinterfile_IHandler()
		{
			if (cb_printerfile_I == null)
			{
				cb_printerfile_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Printerfile_I));
			}
			return cb_printerfile_I;
		}

		/// <summary>
		/// Forwards the int delay unchanged to Printerfile(int).
		/// </summary>
		private static global::System.IntPtr n_Printerfile_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.Printerfile(delay));
		}

		[global::Android.Runtime.Register("printerfile", "(I)Ljava/lang/String;", "GetPrinterfile_IHandler")]
		public virtual unsafe string Printerfile(int delay)
		{
			// One int in, String out, so one argument slot is needed.
			const string __id = "printerfile.(I)Ljava/lang/String;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(delay);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// The Java string is copied into a managed string and its local reference is released.
			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for printerfont, whose Java signature has seven parameters: two ints, a
		/// String, three ints and a String.
		/// </summary>
		private static global::System.Delegate GetPrinterfont_IILjava_lang_String_IIILjava_lang_String_Handler()
		{
			if (cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ == null)
			{
				// The delegate type must line up with n_Printerfont's parameter list, starting
				// with the environment and instance pointers and then each argument in order.
				cb_printerfont_IILjava_lang_String_IIILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIILIIIL_L(n_Printerfont_IILjava_lang_String_IIILjava_lang_String_));
			}
			return cb_printerfont_IILjava_lang_String_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for printerfont: the two string arguments arrive as handles and the five
		/// ints arrive as plain values.
		/// </summary>
		private static global::System.IntPtr n_Printerfont_IILjava_lang_String_IIILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int x, int y, global::System.IntPtr native_size, int rotation, int x_multiplication, int y_multiplication, global::System.IntPtr native__string)
		{
			var __this = global::Java.Lang.Object.GetObject<SOLVOFENActivity>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both string handles are copied into managed strings with DoNotTransfer, so the Java
			// caller keeps ownership of its references.
			var size = global::Android.Runtime.JNIEnv.GetString(native_size, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var _string = global::Android.Runtime.JNIEnv.GetString(native__string, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the Java order, and the managed string result is returned
			// to Java as a new local string reference.
			return global::Android.Runtime.JNIEnv.NewString(__this.Printerfont(x, y, size, rotation, x_multiplication, y_multiplication, _string));
		}
    }
}
