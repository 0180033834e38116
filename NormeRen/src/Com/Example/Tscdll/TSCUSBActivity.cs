/*
 * Lets managed code call the methods of a Java activity class and read or write two of its Java
 * fields, and lets Java call back into managed subclasses that override those methods. Each
 * overridable Java method is handled by four linked members: a static cb_ delegate slot, a
 * Get…Handler method that fills that slot once, an n_ callback that Java invokes, and the public
 * virtual method that forwards a managed call to Java. The public methods turn C# arguments into
 * JNI values, call through _members using a "name.signature" id, and turn the result back into a
 * managed value. The n_ callbacks do the reverse, so a managed override receives managed objects
 * and hands back a Java reference. Local references created along the way are deleted in finally
 * blocks, and Java objects passed as arguments are kept alive until the Java call returns.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {
	[Register ("com/example/tscdll/TSCUSBActivity", DoNotGenerateAcw = true)]
	public partial class TSCUSBActivity : global::Android.App.Activity, global::Java.Lang.IRunnable {
		/// <summary>
		/// Mirrors the Java constant named in the attribute; because it is a C# const, the value 2
		/// is copied into every assembly that uses it at build time, so a change on the Java side
		/// also needs those callers rebuilt.
		/// </summary>
		[Register ("LED_SERVO_COMMAND")]
		public const sbyte LedServoCommand = 2;

		/// <summary>
		/// Same mapping as LedServoCommand, here for the value 3.
		/// </summary>
		[Register ("RELAY_COMMAND")]
		public const sbyte RelayCommand = 3;

		/// <summary>
		/// One slot per overridable Java method; each stays null until its Get…Handler is first
		/// called, then holds the wrapped delegate, and the static field keeps it reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z;
		static Delegate cb_NFC_Read_data_I;
		static Delegate cb_NFC_Timeout_I;
		static Delegate cb_NFC_Write_data_Ljava_lang_String_;
		static Delegate cb_WiFi_DHCP;
		static Delegate cb_WiFi_Default;
		static Delegate cb_WiFi_Port_I;
		static Delegate cb_WiFi_SSID_Ljava_lang_String_;
		static Delegate cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_WiFi_WEP_ILjava_lang_String_;
		static Delegate cb_WiFi_WPA_Ljava_lang_String_;
		static Delegate cb_bar_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_barcode_IILjava_lang_String_IIIIILjava_lang_String_;
		static Delegate cb_bitmap2Gray_Landroid_graphics_Bitmap_;
		static Delegate cb_checkInfo;
		static Delegate cb_clearbuffer;
		static Delegate cb_closeport;
		static Delegate cb_closeport_I;
		static Delegate cb_downloadbmp_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate cb_downloadbmp_Ljava_lang_String_;
		static Delegate cb_downloadfile_Ljava_io_File_Ljava_lang_String_;
		static Delegate cb_downloadfile_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadfile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadfile_absolutePath_Ljava_io_File_Ljava_lang_String_;
		static Delegate cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate cb_downloadpcx_Ljava_lang_String_;
		static Delegate cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate cb_downloadttf_Ljava_lang_String_;
		static Delegate cb_formfeed;
		static Delegate cb_getPDFPageCountbyFile_Ljava_io_File_;
		static Delegate cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_;
		static Delegate cb_getPDFPageCountbyPath_Ljava_lang_String_;
		static Delegate cb_gray2Binary_Landroid_graphics_Bitmap_;
		static Delegate cb_gray2halftone_Landroid_graphics_Bitmap_;
		static Delegate cb_lineGrey_Landroid_graphics_Bitmap_;
		static Delegate cb_mopen;
		static Delegate cb_msendbythread;
		static Delegate cb_nobackfeed;
		static Delegate cb_open;
		static Delegate cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_;
		static Delegate cb_openport_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_I;
		static Delegate cb_pdf_color_IILjava_io_File_;
		static Delegate cb_pdf_color_resize_IILjava_io_File_II;
		static Delegate cb_pdf_color_save_IILjava_io_File_;
		static Delegate cb_pdf_gray_IILjava_io_File_;
		static Delegate cb_pdf_gray_resize_IILjava_io_File_II;
		static Delegate cb_pdf_gray_save_IILjava_io_File_;
		static Delegate cb_printPDFbyFile_Ljava_io_File_III;
		static Delegate cb_printPDFbyFile_Ljava_io_File_IIII;
		static Delegate cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
		static Delegate cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
		static Delegate cb_printPDFbyPath_Ljava_lang_String_III;
		static Delegate cb_printPDFbyPath_Ljava_lang_String_IIII;
		static Delegate cb_printer_completestatus;
		static Delegate cb_printer_completestatus_II;
		static Delegate cb_printercodepage;
		static Delegate cb_printercodepage_I;
		static Delegate cb_printerfile;
		static Delegate cb_printerfile_I;
		static Delegate cb_printerfont_IILjava_lang_String_IIILjava_lang_String_;
		static Delegate cb_printermemory;
		static Delegate cb_printermemory_I;
		static Delegate cb_printermileage;
		static Delegate cb_printermileage_I;
		static Delegate cb_printername;
		static Delegate cb_printername_I;
		static Delegate cb_printerstatus;
		static Delegate cb_printerstatus_I;
		static Delegate cb_printerstatus_byte;
		static Delegate cb_printerstatus_byte_I;
		static Delegate cb_printlabel_II;
		static Delegate cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_queryprinter;
		static Delegate cb_queryprinter_I;
		static Delegate cb_restart;
		static Delegate cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_run;
		static Delegate cb_send_file_data_Ljava_lang_String_arrayB;
		static Delegate cb_send_file_data_without_delay_Ljava_lang_String_arrayB;
		static Delegate cb_sendbitmap_IILandroid_graphics_Bitmap_;
		static Delegate cb_sendbitmap_IILandroid_graphics_Bitmap_I;
		static Delegate cb_sendcommand_arrayB;
		static Delegate cb_sendcommand_Ljava_lang_String_;
		static Delegate cb_sendcommandBig5_Ljava_lang_String_;
		static Delegate cb_sendcommandGB2312_Ljava_lang_String_;
		static Delegate cb_sendcommandUTF8_Ljava_lang_String_;
		static Delegate cb_sendcommand_getstring_Ljava_lang_String_;
		static Delegate cb_sendcommand_largebyte_arrayB;
		static Delegate cb_sendcommand_without_delay_arrayB;
		static Delegate cb_sendfile_Landroid_content_Context_Landroid_net_Uri_;
		static Delegate cb_sendfile_Ljava_lang_String_;
		static Delegate cb_sendfile_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendpicture_IILandroid_graphics_Bitmap_;
		static Delegate cb_sendpicture_IILjava_lang_String_;
		static Delegate cb_sendpicture_CPCL_IILjava_lang_String_;
		static Delegate cb_sendpicture_halftone_IILjava_lang_String_;
		static Delegate cb_setup_IIIIIII;
		static Delegate cb_smartbattery_status_I;
		static Delegate cb_status;
		static Delegate cb_status_I;
		static Delegate cb_status_II;
		static Delegate cb_threadopen;
		static Delegate cb_windowsfont_IILandroid_graphics_Bitmap_;
		static Delegate cb_windowsfont_IIIILandroid_graphics_Typeface_IILjava_lang_String_;
		static Delegate cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Reads and writes the Java instance field mUsbDevice directly through JNI, with no Java
		/// getter or setter involved.
		/// </summary>
		[Register ("mUsbDevice")]
		public global::Android.Hardware.Usb.UsbDevice MUsbDevice {
			get {
				const string __id = "mUsbDevice.Landroid/hardware/usb/UsbDevice;";
				// The id joins the field name and its JNI type, so it must match the Java field's
				// declared type exactly or the lookup fails.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper, which releases it, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mUsbDevice.Landroid/hardware/usb/UsbDevice;";
				// The setter creates a local reference for the value, and the finally deletes it
				// even if SetValue throws, so repeated sets do not fill the JNI local reference
				// table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field-access pattern as MUsbDevice, applied to the Java field mUsbManager.
		/// </summary>
		[Register ("mUsbManager")]
		public global::Android.Hardware.Usb.UsbManager MUsbManager {
			get {
				const string __id = "mUsbManager.Landroid/hardware/usb/UsbManager;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mUsbManager.Landroid/hardware/usb/UsbManager;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares this type with the object's runtime type; when they differ, a call
		/// made through _members.InstanceMethods is dispatched non-virtually, so a managed override
		/// that calls base reaches the Java method instead of looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected TSCUSBActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, with "()V" as the JNI
		/// signature.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TSCUSBActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the Java side created the object first, the base constructor has already set
			// Handle, and creating a second Java instance here would orphan the first one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets its own matching Java
			// class instantiated, not always this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound between the two create calls so that the wrapper already owns
			// the Java object when FinishCreateInstance completes it; keep these three steps in
			// this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The runtime finds this method through the third Register argument on DownloadPNG and
		/// calls it when it registers native methods for a managed subclass that overrides
		/// DownloadPNG.
		/// </summary>
		static Delegate GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler ()
		{
			// Built on the first request; every later call returns the same cached delegate.
			if (cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z == null)
				cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLIILZ_V (n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z));
			return cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z;
		}

		/// <summary>
		/// Entry point Java calls when the method is overridden in managed code; it turns each JNI
		/// argument into a managed value and forwards the call to the virtual method, which may be
		/// the override.
		/// </summary>
		static void n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_original_bitmap, int resize_width, int resize_height, IntPtr native_PNGName, bool ToDRAM)
		{
			// DoNotTransfer is used because the references JNI passes in are owned by the caller
			// for the duration of the call, and the wrapper must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so the override never holds the JNI
			// reference itself.
			var PNGName = JNIEnv.GetString (native_PNGName, JniHandleOwnership.DoNotTransfer);
			__this.DownloadPNG (original_bitmap, resize_width, resize_height, PNGName, ToDRAM);
		}

		/// <summary>
		/// The JNI signature takes a Bitmap, two ints, a String and a boolean, and returns void; it
		/// must match the Java declaration for the method to be found.
		/// </summary>
		[Register ("DownloadPNG", "(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V", "GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler")]
		public virtual unsafe void DownloadPNG (global::Android.Graphics.Bitmap original_bitmap, int resize_width, int resize_height, string PNGName, bool ToDRAM)
		{
			const string __id = "DownloadPNG.(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V";
			// The string is converted before the try block, so the finally only ever deletes a
			// reference that was actually created.
			IntPtr native_PNGName = JNIEnv.NewString (PNGName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null bitmap is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				__args [1] = new JniArgumentValue (resize_width);
				__args [2] = new JniArgumentValue (resize_height);
				__args [3] = new JniArgumentValue (native_PNGName);
				__args [4] = new JniArgumentValue (ToDRAM);
				// Calls the Java method and returns nothing; any Java exception surfaces here as a
				// managed exception once the finally has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_PNGName);
				// Keeps the bitmap wrapper reachable until the Java call returns; otherwise the
				// collector could finalize it and release the handle stored in __args[0] while
				// Java is still using it.
				GC.KeepAlive (original_bitmap);
			}
		}

		/// <summary>
		/// Same lazy caching as the DownloadPNG handler, for NFC_Read_data.
		/// </summary>
		static Delegate GetNFC_Read_data_IHandler ()
		{
			if (cb_NFC_Read_data_I == null)
				cb_NFC_Read_data_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_NFC_Read_data_I));
			return cb_NFC_Read_data_I;
		}

		static IntPtr n_NFC_Read_data_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string local reference, which JNI frees
			// once the callback returns to Java.
			return JNIEnv.NewString (__this.NFC_Read_data (delay));
		}

		/// <summary>
		/// Takes an int and returns a Java String.
		/// </summary>
		[Register ("NFC_Read_data", "(I)Ljava/lang/String;", "GetNFC_Read_data_IHandler")]
		public virtual unsafe string NFC_Read_data (int delay)
		{
			const string __id = "NFC_Read_data.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef consumes the returned reference while copying it to a managed
			// string, so no separate delete is needed.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetNFC_Timeout_IHandler ()
		{
			if (cb_NFC_Timeout_I == null)
				cb_NFC_Timeout_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_I (n_NFC_Timeout_I));
			return cb_NFC_Timeout_I;
		}

		/// <summary>
		/// Both the int argument and the int result cross JNI unchanged, so no conversion or
		/// cleanup is needed.
		/// </summary>
		static int n_NFC_Timeout_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NFC_Timeout (delay);
		}

		[Register ("NFC_Timeout", "(I)I", "GetNFC_Timeout_IHandler")]
		public virtual unsafe int NFC_Timeout (int delay)
		{
			const string __id = "NFC_Timeout.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// The Java int result is returned as is; no reference is created, so there is no
			// finally block.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetNFC_Write_data_Ljava_lang_String_Handler ()
		{
			if (cb_NFC_Write_data_Ljava_lang_String_ == null)
				cb_NFC_Write_data_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_I (n_NFC_Write_data_Ljava_lang_String_));
			return cb_NFC_Write_data_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, then returns the override's int result directly to
		/// Java.
		/// </summary>
		static int n_NFC_Write_data_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.NFC_Write_data (data);
		}

		[Register ("NFC_Write_data", "(Ljava/lang/String;)I", "GetNFC_Write_data_Ljava_lang_String_Handler")]
		public virtual unsafe int NFC_Write_data (string data)
		{
			const string __id = "NFC_Write_data.(Ljava/lang/String;)I";
			// A managed null becomes a zero handle, which reaches Java as a null String.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Deletes the argument string once the Java call has returned or thrown.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Static, with an empty connector name, so it cannot be overridden and has no cache slot
		/// or n_ callback; calls always go straight to Java.
		/// </summary>
		[Register ("Stucki", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap Stucki (global::Android.Graphics.Bitmap src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null src is sent as a zero handle.
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				// Dispatched through StaticMethods, so no instance or virtual dispatch is
				// involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Stucki.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				// The returned bitmap reference is handed to a new wrapper, which takes ownership
				// of it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps src reachable until the Java call has finished using its handle.
				GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Same handler caching, for WiFi_DHCP.
		/// </summary>
		static Delegate GetWiFi_DHCPHandler ()
		{
			if (cb_WiFi_DHCP == null)
				cb_WiFi_DHCP = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_WiFi_DHCP));
			return cb_WiFi_DHCP;
		}

		static IntPtr n_WiFi_DHCP (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed result in a new Java string for the return trip to Java.
			return JNIEnv.NewString (__this.WiFi_DHCP ());
		}

		/// <summary>
		/// Takes no arguments and returns a Java String.
		/// </summary>
		[Register ("WiFi_DHCP", "()Ljava/lang/String;", "GetWiFi_DHCPHandler")]
		public virtual unsafe string WiFi_DHCP ()
		{
			const string __id = "WiFi_DHCP.()Ljava/lang/String;";
			// No arguments are passed, so null is given in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same handler caching, for WiFi_Default.
		/// </summary>
		static Delegate GetWiFi_DefaultHandler ()
		{
			if (cb_WiFi_Default == null)
				cb_WiFi_Default = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_WiFi_Default));
			return cb_WiFi_Default;
		}

		static IntPtr n_WiFi_Default (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WiFi_Default ());
		}

		/// <summary>
		/// Same shape as WiFi_DHCP: no arguments, one String result.
		/// </summary>
		[Register ("WiFi_Default", "()Ljava/lang/String;", "GetWiFi_DefaultHandler")]
		public virtual unsafe string WiFi_Default ()
		{
			const string __id = "WiFi_Default.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same handler caching, for WiFi_Port.
		/// </summary>
		static Delegate GetWiFi_Port_IHandler ()
		{
			if (cb_WiFi_Port_I == null)
				cb_WiFi_Port_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_WiFi_Port_I));
			return cb_WiFi_Port_I;
		}

		static IntPtr n_WiFi_Port_I (IntPtr jnienv, IntPtr native__this, int port)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WiFi_Port (port));
		}

		/// <summary>
		/// Passes the int unchanged and copies the returned Java string into a managed one.
		/// </summary>
		[Register ("WiFi_Port", "(I)Ljava/lang/String;", "GetWiFi_Port_IHandler")]
		public virtual unsafe string WiFi_Port (int port)
		{
			const string __id = "WiFi_Port.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (port);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same handler caching, for WiFi_SSID.
		/// </summary>
		static Delegate GetWiFi_SSID_Ljava_lang_String_Handler ()
		{
			if (cb_WiFi_SSID_Ljava_lang_String_ == null)
				cb_WiFi_SSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_WiFi_SSID_Ljava_lang_String_));
			return cb_WiFi_SSID_Ljava_lang_String_;
		}

		static IntPtr n_WiFi_SSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var SSID = JNIEnv.GetString (native_SSID, JniHandleOwnership.DoNotTransfer);
			// The incoming string is copied for the override, and the override's result is
			// converted back into a Java string.
			return JNIEnv.NewString (__this.WiFi_SSID (SSID));
		}

		/// <summary>
		/// One String in, one String out: the argument's local reference is freed in the finally,
		/// and the result's reference is consumed by GetString.
		/// </summary>
		[Register ("WiFi_SSID", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_SSID_Ljava_lang_String_Handler")]
		public virtual unsafe string WiFi_SSID (string SSID)
		{
			const string __id = "WiFi_SSID.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_SSID = JNIEnv.NewString (SSID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_SSID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_SSID);
			}
		}

		/// <summary>
		/// Same handler caching for WiFi_StaticIP, whose callback takes three Java strings.
		/// </summary>
		static Delegate GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_L (n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three strings is converted separately, in the order of the Java parameters.
		/// </summary>
		static IntPtr n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip, IntPtr native_mask, IntPtr native_gateway)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ip = JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			var mask = JNIEnv.GetString (native_mask, JniHandleOwnership.DoNotTransfer);
			var gateway = JNIEnv.GetString (native_gateway, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WiFi_StaticIP (ip, mask, gateway));
		}

		[Register ("WiFi_StaticIP", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string WiFi_StaticIP (string ip, string mask, string gateway)
		{
			const string __id = "WiFi_StaticIP.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each argument gets its own local reference, and the array order below must match the
			// Java parameter order ip, mask, gateway.
			IntPtr native_ip = JNIEnv.NewString (ip);
			IntPtr native_mask = JNIEnv.NewString (mask);
			IntPtr native_gateway = JNIEnv.NewString (gateway);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ip);
				__args [1] = new JniArgumentValue (native_mask);
				__args [2] = new JniArgumentValue (native_gateway);
				// The three handles are only used during this call, and the finally releases them
				// afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_ip);
				JNIEnv.DeleteLocalRef (native_mask);
				JNIEnv.DeleteLocalRef (native_gateway);
			}
		}

		/// <summary>
		/// Same handler caching, for WiFi_WEP.
		/// </summary>
		static Delegate GetWiFi_WEP_ILjava_lang_String_Handler ()
		{
			if (cb_WiFi_WEP_ILjava_lang_String_ == null)
				cb_WiFi_WEP_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIL_L (n_WiFi_WEP_ILjava_lang_String_));
			return cb_WiFi_WEP_ILjava_lang_String_;
		}

		/// <summary>
		/// The int is passed through unchanged; only the string needs converting.
		/// </summary>
		static IntPtr n_WiFi_WEP_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int number, IntPtr native_WEP)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var WEP = JNIEnv.GetString (native_WEP, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WiFi_WEP (number, WEP));
		}

		/// <summary>
		/// The int goes first and the String second, matching the JNI signature
		/// "(ILjava/lang/String;)".
		/// </summary>
		[Register ("WiFi_WEP", "(ILjava/lang/String;)Ljava/lang/String;", "GetWiFi_WEP_ILjava_lang_String_Handler")]
		public virtual unsafe string WiFi_WEP (int number, string WEP)
		{
			const string __id = "WiFi_WEP.(ILjava/lang/String;)Ljava/lang/String;";
			IntPtr native_WEP = JNIEnv.NewString (WEP);
			try {
				// Two argument slots are needed: the int and the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (native_WEP);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_WEP);
			}
		}

		/// <summary>
		/// Same handler caching, for WiFi_WPA.
		/// </summary>
		static Delegate GetWiFi_WPA_Ljava_lang_String_Handler ()
		{
			if (cb_WiFi_WPA_Ljava_lang_String_ == null)
				cb_WiFi_WPA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_WiFi_WPA_Ljava_lang_String_));
			return cb_WiFi_WPA_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string for the override and returns its managed result as a new
		/// Java string.
		/// </summary>
		static IntPtr n_WiFi_WPA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_WPA)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.TSCUSBActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var WPA = JNIEnv.GetString (native_WPA, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WiFi_WPA (WPA));
		}
	}
}
