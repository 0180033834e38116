using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll
{
	public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {


#pragma warning disable 0169
		static Delegate GetOpenport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_IHandler ()
		{
			if (cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I == null)
				cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_Openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I);
			return cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I;
		}

		static IntPtr n_Openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_device, int delay)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Usb.UsbManager manager = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::Android.Hardware.Usb.UsbDevice device = global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (native_device, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.Openport (manager, device, delay));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='openport' and count(parameter)=3 and parameter[1][@type='android.hardware.usb.UsbManager'] and parameter[2][@type='android.hardware.usb.UsbDevice'] and parameter[3][@type='int']]"
		[Register ("openport", "(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;I)Ljava/lang/String;", "GetOpenport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_IHandler")]
		public virtual unsafe string Openport (global::Android.Hardware.Usb.UsbManager manager, global::Android.Hardware.Usb.UsbDevice device, int delay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [2] = new JniArgumentValue (delay);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openport.(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (manager);
				GC.KeepAlive (device);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_color_IILjava_io_File_Handler ()
		{
			if (cb_pdf_color_IILjava_io_File_ == null)
				cb_pdf_color_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_IILjava_io_File_);
			return cb_pdf_color_IILjava_io_File_;
		}

		static IntPtr n_Pdf_color_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color (x_axis, y_axis, f1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_color' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[Register ("pdf_color", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_IILjava_io_File_Handler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_color_resize_IILjava_io_File_IIHandler ()
		{
			if (cb_pdf_color_resize_IILjava_io_File_II == null)
				cb_pdf_color_resize_IILjava_io_File_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_L) n_Pdf_color_resize_IILjava_io_File_II);
			return cb_pdf_color_resize_IILjava_io_File_II;
		}

		static IntPtr n_Pdf_color_resize_IILjava_io_File_II (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width, int resize_height)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color_resize (x_axis, y_axis, f1, resize_width, resize_height));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_color_resize' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("pdf_color_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_color_resize_IILjava_io_File_IIHandler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color_resize (int x_axis, int y_axis, global::Java.IO.File f1, int resize_width, int resize_height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color_resize.(IILjava/io/File;II)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_color_save_IILjava_io_File_Handler ()
		{
			if (cb_pdf_color_save_IILjava_io_File_ == null)
				cb_pdf_color_save_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_color_save_IILjava_io_File_);
			return cb_pdf_color_save_IILjava_io_File_;
		}

		static IntPtr n_Pdf_color_save_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_color_save (x_axis, y_axis, f1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_color_save' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[Register ("pdf_color_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_color_save_IILjava_io_File_Handler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_color_save (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_color_save.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_gray_IILjava_io_File_Handler ()
		{
			if (cb_pdf_gray_IILjava_io_File_ == null)
				cb_pdf_gray_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_gray_IILjava_io_File_);
			return cb_pdf_gray_IILjava_io_File_;
		}

		static IntPtr n_Pdf_gray_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_gray (x_axis, y_axis, f1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_gray' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[Register ("pdf_gray", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_IILjava_io_File_Handler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_gray_resize_IILjava_io_File_IIHandler ()
		{
			if (cb_pdf_gray_resize_IILjava_io_File_II == null)
				cb_pdf_gray_resize_IILjava_io_File_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_L) n_Pdf_gray_resize_IILjava_io_File_II);
			return cb_pdf_gray_resize_IILjava_io_File_II;
		}

		static IntPtr n_Pdf_gray_resize_IILjava_io_File_II (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1, int resize_width, int resize_height)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_gray_resize (x_axis, y_axis, f1, resize_width, resize_height));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_gray_resize' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("pdf_gray_resize", "(IILjava/io/File;II)Ljava/util/ArrayList;", "GetPdf_gray_resize_IILjava_io_File_IIHandler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_resize (int x_axis, int y_axis, global::Java.IO.File f1, int resize_width, int resize_height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray_resize.(IILjava/io/File;II)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPdf_gray_save_IILjava_io_File_Handler ()
		{
			if (cb_pdf_gray_save_IILjava_io_File_ == null)
				cb_pdf_gray_save_IILjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Pdf_gray_save_IILjava_io_File_);
			return cb_pdf_gray_save_IILjava_io_File_;
		}

		static IntPtr n_Pdf_gray_save_IILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int x_axis, int y_axis, IntPtr native_f1)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File f1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (__this.Pdf_gray_save (x_axis, y_axis, f1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='pdf_gray_save' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.File']]"
		[Register ("pdf_gray_save", "(IILjava/io/File;)Ljava/util/ArrayList;", "GetPdf_gray_save_IILjava_io_File_Handler")]
#if !MONOANDROID1_2
#endif
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> Pdf_gray_save (int x_axis, int y_axis, global::Java.IO.File f1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_axis);
				__args [1] = new JniArgumentValue (y_axis);
				__args [2] = new JniArgumentValue ((f1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("pdf_gray_save.(IILjava/io/File;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (f1);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyFile_Ljava_io_File_IIIHandler ()
		{
			if (cb_printPDFbyFile_Ljava_io_File_III == null)
				cb_printPDFbyFile_Ljava_io_File_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrintPDFbyFile_Ljava_io_File_III);
			return cb_printPDFbyFile_Ljava_io_File_III;
		}

		static IntPtr n_PrintPDFbyFile_Ljava_io_File_III (IntPtr jnienv, IntPtr native__this, IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.PrintPDFbyFile (file, x_coordinates, y_coordinates, printer_dpi));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='printPDFbyFile' and count(parameter)=4 and parameter[1][@type='java.io.File'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printPDFbyFile", "(Ljava/io/File;III)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIHandler")]
		public virtual unsafe string PrintPDFbyFile (global::Java.IO.File file, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (x_coordinates);
				__args [2] = new JniArgumentValue (y_coordinates);
				__args [3] = new JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyFile.(Ljava/io/File;III)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (file);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyFile_Ljava_io_File_IIIIHandler ()
		{
			if (cb_printPDFbyFile_Ljava_io_File_IIII == null)
				cb_printPDFbyFile_Ljava_io_File_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_PrintPDFbyFile_Ljava_io_File_IIII);
			return cb_printPDFbyFile_Ljava_io_File_IIII;
		}

		static IntPtr n_PrintPDFbyFile_Ljava_io_File_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.PrintPDFbyFile (file, x_coordinates, y_coordinates, printer_dpi, page_index));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='printPDFbyFile' and count(parameter)=5 and parameter[1][@type='java.io.File'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printPDFbyFile", "(Ljava/io/File;IIII)Ljava/lang/String;", "GetPrintPDFbyFile_Ljava_io_File_IIIIHandler")]
		public virtual unsafe string PrintPDFbyFile (global::Java.IO.File file, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (x_coordinates);
				__args [2] = new JniArgumentValue (y_coordinates);
				__args [3] = new JniArgumentValue (printer_dpi);
				__args [4] = new JniArgumentValue (page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyFile.(Ljava/io/File;IIII)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (file);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler ()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III == null)
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_L) n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III);
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
		}

		static IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.PrintPDFbyPath (ctx, uri, x_coordinates, y_coordinates, printer_dpi));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='printPDFbyPath' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath (global::Android.Content.Context ctx, global::Android.Net.Uri uri, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (x_coordinates);
				__args [3] = new JniArgumentValue (y_coordinates);
				__args [4] = new JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;III)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler ()
		{
			if (cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII == null)
				cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_L) n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII);
			return cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
		}

		static IntPtr n_PrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.PrintPDFbyPath (ctx, uri, x_coordinates, y_coordinates, printer_dpi, page_index));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='printPDFbyPath' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("printPDFbyPath", "(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;", "GetPrintPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIIIHandler")]
		public virtual unsafe string PrintPDFbyPath (global::Android.Content.Context ctx, global::Android.Net.Uri uri, int x_coordinates, int y_coordinates, int printer_dpi, int page_index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [2] = new JniArgumentValue (x_coordinates);
				__args [3] = new JniArgumentValue (y_coordinates);
				__args [4] = new JniArgumentValue (printer_dpi);
				__args [5] = new JniArgumentValue (page_index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Landroid/content/Context;Landroid/net/Uri;IIII)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIHandler ()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_III == null)
				cb_printPDFbyPath_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PrintPDFbyPath_Ljava_lang_String_III);
			return cb_printPDFbyPath_Ljava_lang_String_III;
		}

		static IntPtr n_PrintPDFbyPath_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			global::Com.Example.Tscdll.TSCUSBActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.PrintPDFbyPath (filename, x_coordinates, y_coordinates, printer_dpi));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='TSCUSBActivity']/method[@name='printPDFbyPath' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("printPDFbyPath", "(Ljava/lang/String;III)Ljava/lang/String;", "GetPrintPDFbyPath_Ljava_lang_String_IIIHandler")]
		public virtual unsafe string PrintPDFbyPath (string filename, int x_coordinates, int y_coordinates, int printer_dpi)
		{
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (x_coordinates);
				__args [2] = new JniArgumentValue (y_coordinates);
				__args [3] = new JniArgumentValue (printer_dpi);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("printPDFbyPath.(Ljava/lang/String;III)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

#pragma warning disable 0169
		static Delegate GetPrintPDFbyPath_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_printPDFbyPath_Ljava_lang_String_IIII == null)
				cb_printPDFbyPath_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_L) n_PrintPDFbyPath_Ljava_lang_String_IIII);
			return cb_printPDFbyPath_Ljava_lang_String_IIII;
		}
#pragma warning restore 0169

	}
}
