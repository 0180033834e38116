/*
 * Exposes the Java class com/example/tscdll/SOLVOFENActivity to managed code as an Android
 * Activity, in both directions over JNI. For managed-to-Java calls, each virtual method packs its
 * arguments into a stackalloc JniArgumentValue array. It turns managed strings into JNI local
 * references, invokes the Java method by name plus JNI signature through the shared _members
 * table, converts the returned reference back, and deletes any local references it created. For
 * Java-to-managed calls, each Get...Handler builds a delegate around a static n_ method once and
 * caches it; the Register attribute on the public method names that handler. The n_ method finds
 * the managed peer from the native this pointer, unmarshals the arguments, calls the virtual
 * method so a managed override runs, and marshals the result back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {

	/// <java-name>
	/// com/example/tscdll/SOLVOFENActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/example/tscdll/SOLVOFENActivity", DoNotGenerateAcw=true)]
	public partial class SOLVOFENActivity : global::Android.App.Activity {
		/// <summary>
		/// Reads and writes the Java instance field IsConnected directly, with no Java method
		/// running; the ".Z" suffix is the JNI type code for boolean, so the field must be declared
		/// boolean on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("IsConnected")]
		public bool IsConnected {
			get {
				return _members.InstanceFields.GetBooleanValue ("IsConnected.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("IsConnected.Z", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Handle of the Java class for com/example/tscdll/SOLVOFENActivity. It stays the
				// same for every instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same _members table used throughout this file, so base-class
		/// lookups resolve against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this wrapper's own Java class
		/// handle and managed type, letting it tell this declared type apart from a managed
		/// subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected SOLVOFENActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe SOLVOFENActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed instead of the declared type. A managed subclass then gets
				// an instance of its own Java class, not of com/example/tscdll/SOLVOFENActivity.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper own the new reference. The handle must be set
				// before FinishCreateInstance, which receives this and runs the Java ()V
				// constructor on that object.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for DownloadPNG; it starts null and is filled by the handler
		/// below on its first request.
		/// </summary>
		static Delegate? cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler ()
		{
			if (cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z == null)
				cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIILZ_V) n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z);
			return cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z;
		}

		/// <summary>
		/// Entry from Java. DoNotTransfer is used because the references passed in belong to the
		/// current JNI call, not to the wrappers made from them. A null bitmap reference yields a
		/// null original_bitmap.
		/// </summary>
		static void n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_original_bitmap, int resize_width, int resize_height, IntPtr native_PNGName, bool ToDRAM)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			string PNGName = JNIEnv.GetString (native_PNGName, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a managed subclass override of DownloadPNG
			// runs here instead of the Java body.
			__this.DownloadPNG (original_bitmap, resize_width, resize_height, PNGName, ToDRAM);
		}
#pragma warning restore 0169

		[Register ("DownloadPNG", "(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V", "GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler")]
		public virtual unsafe void DownloadPNG (global::Android.Graphics.Bitmap? original_bitmap, int resize_width, int resize_height, string? PNGName, bool ToDRAM)
		{
			// The managed string is copied into a new JNI local reference before the try, so the
			// finally below always has a reference to release.
			IntPtr native_PNGName = JNIEnv.NewString (PNGName);
			try {
				var __args = stackalloc JniArgumentValue [5];
				// A null bitmap is sent as a null Java reference; otherwise the wrapper's own
				// handle is passed without copying the bitmap.
				__args [0] = new JniArgumentValue (original_bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				__args [1] = new JniArgumentValue (resize_width);
				__args [2] = new JniArgumentValue (resize_height);
				__args [3] = new JniArgumentValue (native_PNGName);
				__args [4] = new JniArgumentValue (ToDRAM);
				// Both the name and the JNI signature must match the Java method exactly. For
				// example, a change from int to long in Java would need
				// "(Landroid/graphics/Bitmap;JJLjava/lang/String;Z)V" here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("DownloadPNG.(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the string's local reference even if the Java call throws. KeepAlive stops
				// the bitmap wrapper from being collected while Java is still using its handle.
				JNIEnv.DeleteLocalRef (native_PNGName);
				GC.KeepAlive (original_bitmap);
			}
		}

		/// <summary>
		/// Cached callback delegate for NFC_Read_data; it starts null.
		/// </summary>
		static Delegate? cb_NFC_Read_data_I;
#pragma warning disable 0169
		static Delegate GetNFC_Read_data_IHandler ()
		{
			if (cb_NFC_Read_data_I == null)
				cb_NFC_Read_data_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_NFC_Read_data_I);
			return cb_NFC_Read_data_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using Java.Interop.JavaObjectExtensions.JavaCast<TResult> is safe because there is a Java.Interop.JavaPeerableAttribute on TResult.")]
		static IntPtr n_NFC_Read_data_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			Com.Example.Tscdll.SOLVOFENActivity __this = Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new JNI local reference, which Java receives as the
			// String return value.
			return JNIEnv.NewString (__this.NFC_Read_data (delay));
		}
#pragma warning restore 0169

		[Register ("NFC_Read_data", "(I)Ljava/lang/String;", "GetNFC_Read_data_IHandler")]
		public virtual unsafe string NFC_Read_data (int delay)
		{
			// A single int argument needs no reference handling, so there is no try/finally.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// TransferLocalRef lets GetString take the returned local reference, copy it into a
			// managed string and release it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("NFC_Read_data.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback delegate for NFC_Timeout; it starts null.
		/// </summary>
		static Delegate? cb_NFC_Timeout_I;
#pragma warning disable 0169
		static Delegate GetNFC_Timeout_IHandler ()
		{
			if (cb_NFC_Timeout_I == null)
				cb_NFC_Timeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_NFC_Timeout_I);
			return cb_NFC_Timeout_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using Java.Interop.JavaObjectExtensions.JavaCast<TResult> is safe because there is a Java.Interop.JavaPeerableAttribute on TResult.")]
		static int n_NFC_Timeout_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			Com.Example.Tscdll.SOLVOFENActivity __this = Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NFC_Timeout (delay);
		}
#pragma warning restore 0169

		[Register ("NFC_Timeout", "(I)I", "GetNFC_Timeout_IHandler")]
		public virtual unsafe int NFC_Timeout (int delay)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// The int result of the Java method is returned directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("NFC_Timeout.(I)I", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for NFC_Write_data; it starts null.
		/// </summary>
		static Delegate? cb_NFC_Write_data_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNFC_Write_data_Ljava_lang_String_Handler ()
		{
			if (cb_NFC_Write_data_Ljava_lang_String_ == null)
				cb_NFC_Write_data_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_NFC_Write_data_Ljava_lang_String_);
			return cb_NFC_Write_data_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed one without taking its reference, then passes the
		/// int result straight back.
		/// </summary>
		static int n_NFC_Write_data_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.NFC_Write_data (data);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("NFC_Write_data", "(Ljava/lang/String;)I", "GetNFC_Write_data_Ljava_lang_String_Handler")]
		public virtual unsafe int NFC_Write_data (string? data)
		{
			// The string reference is created before the try so the finally can release it even
			// when the call throws.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// The Java int result is returned from inside the try; the finally still runs
				// afterward and frees native_data.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("NFC_Write_data.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached callback delegate for SendPrinterFW; it starts null.
		/// </summary>
		static Delegate? cb_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSendPrinterFW_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			if (cb_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_);
			return cb_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the context and Uri references without taking ownership; either one may come out
		/// null. The string result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SendPrinterFW_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx, IntPtr native_uri)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.SendPrinterFW (ctx, uri);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only existing object handles are passed, so the finally releases nothing and only keeps
		/// ctx and uri reachable until the Java call returns.
		/// </summary>
		[Register ("SendPrinterFW", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "GetSendPrinterFW_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe string SendPrinterFW (global::Android.Content.Context? ctx, global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("SendPrinterFW.(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", this, __args);
				// The returned local reference is consumed by GetString when it copies the string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (ctx);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// The empty third Register argument means there is no handler. Stucki is static, so Java
		/// calls go straight to the Java body and no managed override can take part.
		/// </summary>
		[Register ("Stucki", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? Stucki (global::Android.Graphics.Bitmap? src)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				// Uses StaticMethods with no instance, so it can be called without any activity
				// object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Stucki.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				// Wraps the returned bitmap and takes over its local reference; a null Java result
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Cached callback delegate for WiFi_DHCP; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_DHCP;
#pragma warning disable 0169
		static Delegate GetWiFi_DHCPHandler ()
		{
			if (cb_WiFi_DHCP == null)
				cb_WiFi_DHCP = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WiFi_DHCP);
			return cb_WiFi_DHCP;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using Java.Interop.JavaObjectExtensions.JavaCast<TResult> is safe because there is a Java.Interop.JavaPeerableAttribute on TResult.")]
		static IntPtr n_WiFi_DHCP (IntPtr jnienv, IntPtr native__this)
		{
			Com.Example.Tscdll.SOLVOFENActivity __this = Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WiFi_DHCP ());
		}
#pragma warning restore 0169

		[Register ("WiFi_DHCP", "()Ljava/lang/String;", "GetWiFi_DHCPHandler")]
		public virtual unsafe string WiFi_DHCP ()
		{
			// A method with no parameters passes null in place of an argument array.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_DHCP.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback delegate for WiFi_Default; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_Default;
#pragma warning disable 0169
		static Delegate GetWiFi_DefaultHandler ()
		{
			if (cb_WiFi_Default == null)
				cb_WiFi_Default = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WiFi_Default);
			return cb_WiFi_Default;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using Java.Interop.JavaObjectExtensions.JavaCast<TResult> is safe because there is a Java.Interop.JavaPeerableAttribute on TResult.")]
		static IntPtr n_WiFi_Default (IntPtr jnienv, IntPtr native__this)
		{
			Com.Example.Tscdll.SOLVOFENActivity __this = Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WiFi_Default ());
		}
#pragma warning restore 0169

		[Register ("WiFi_Default", "()Ljava/lang/String;", "GetWiFi_DefaultHandler")]
		public virtual unsafe string WiFi_Default ()
		{
			// Same pattern as WiFi_DHCP: no arguments, and the returned local reference is
			// consumed while reading the string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_Default.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback delegate for WiFi_Port; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_Port_I;
#pragma warning disable 0169
		static Delegate GetWiFi_Port_IHandler ()
		{
			if (cb_WiFi_Port_I == null)
				cb_WiFi_Port_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WiFi_Port_I);
			return cb_WiFi_Port_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using Java.Interop.JavaObjectExtensions.JavaCast<TResult> is safe because there is a Java.Interop.JavaPeerableAttribute on TResult.")]
		static IntPtr n_WiFi_Port_I (IntPtr jnienv, IntPtr native__this, int port)
		{
			Com.Example.Tscdll.SOLVOFENActivity __this = Java.Lang.Object.GetObject<Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int port passes through unchanged, and the string result goes back to Java as a
			// new local reference.
			return JNIEnv.NewString (__this.WiFi_Port (port));
		}
#pragma warning restore 0169

		[Register ("WiFi_Port", "(I)Ljava/lang/String;", "GetWiFi_Port_IHandler")]
		public virtual unsafe string WiFi_Port (int port)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (port);
			// The port value is sent as a JNI int, so values outside the 32-bit range cannot reach
			// this method.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_Port.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback delegate for WiFi_SSID; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_SSID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWiFi_SSID_Ljava_lang_String_Handler ()
		{
			if (cb_WiFi_SSID_Ljava_lang_String_ == null)
				cb_WiFi_SSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WiFi_SSID_Ljava_lang_String_);
			return cb_WiFi_SSID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming SSID without owning its reference, then returns the managed result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_WiFi_SSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSID)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string SSID = JNIEnv.GetString (native_SSID, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.WiFi_SSID (SSID);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[Register ("WiFi_SSID", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_SSID_Ljava_lang_String_Handler")]
		public virtual unsafe string WiFi_SSID (string? SSID)
		{
			// The argument reference is made before the try; the result reference is consumed by
			// GetString inside it.
			IntPtr native_SSID = JNIEnv.NewString (SSID);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_SSID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_SSID.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally releases only the argument reference, because the result's reference
				// was already handed to GetString.
				JNIEnv.DeleteLocalRef (native_SSID);
			}
		}

		/// <summary>
		/// Cached callback delegate for WiFi_StaticIP; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three string arguments is copied in the same order as the Java signature:
		/// ip, mask, then gateway.
		/// </summary>
		static IntPtr n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip, IntPtr native_mask, IntPtr native_gateway)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string ip = JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer)!;
			string mask = JNIEnv.GetString (native_mask, JniHandleOwnership.DoNotTransfer)!;
			string gateway = JNIEnv.GetString (native_gateway, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.WiFi_StaticIP (ip, mask, gateway);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		[Register ("WiFi_StaticIP", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string WiFi_StaticIP (string? ip, string? mask, string? gateway)
		{
			// All three local references are created before the try, so the finally can free each
			// one. Their positions in __args must stay ip, mask, gateway to match the signature.
			IntPtr native_ip = JNIEnv.NewString (ip);
			IntPtr native_mask = JNIEnv.NewString (mask);
			IntPtr native_gateway = JNIEnv.NewString (gateway);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ip);
				__args [1] = new JniArgumentValue (native_mask);
				__args [2] = new JniArgumentValue (native_gateway);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("WiFi_StaticIP.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The three local references are freed one by one whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_ip);
				JNIEnv.DeleteLocalRef (native_mask);
				JNIEnv.DeleteLocalRef (native_gateway);
			}
		}

		/// <summary>
		/// Cached callback delegate for WiFi_WEP; it starts null.
		/// </summary>
		static Delegate? cb_WiFi_WEP_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWiFi_WEP_ILjava_lang_String_Handler ()
		{
			if (cb_WiFi_WEP_ILjava_lang_String_ == null)
				cb_WiFi_WEP_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_WiFi_WEP_ILjava_lang_String_);
			return cb_WiFi_WEP_ILjava_lang_String_;
		}

		/// <summary>
		/// The int number passes unchanged, and only the WEP string needs converting; the string
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WiFi_WEP_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int number, IntPtr native_WEP)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string WEP = JNIEnv.GetString (native_WEP, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.WiFi_WEP (number, WEP);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_downloadfile_absolutePath_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_downloadpcx_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate? cb_downloadpcx_Ljava_lang_String_;
		static Delegate? cb_downloadttf_Landroid_content_Context_Landroid_net_Uri_Ljava_lang_String_;
		static Delegate? cb_downloadttf_Ljava_lang_String_;
		static Delegate? cb_formfeed;
		/// <summary>
		/// The getPDFPageCount caches differ only in how the PDF is given: a File, a Context with a
		/// Uri, or a String path.
		/// </summary>
		static Delegate? cb_getPDFPageCountbyFile_Ljava_io_File_;
		static Delegate? cb_getPDFPageCountbyPath_Landroid_content_Context_Landroid_net_Uri_;
		static Delegate? cb_getPDFPageCountbyPath_Ljava_lang_String_;
		static Delegate? cb_gray2Binary_Landroid_graphics_Bitmap_;
		static Delegate? cb_gray2Binary_Landroid_graphics_Bitmap_I;
		static Delegate? cb_gray2halftone_Landroid_graphics_Bitmap_;
		static Delegate? cb_lineGrey_Landroid_graphics_Bitmap_;
		static Delegate? cb_nobackfeed;
		/// <summary>
		/// These names match the Activity lifecycle methods onCreate(Bundle), onDestroy, onPause,
		/// onResume, onStart and onStop.
		/// </summary>
		static Delegate? cb_onCreate_Landroid_os_Bundle_;
		static Delegate? cb_onDestroy;
		static Delegate? cb_onPause;
		static Delegate? cb_onResume;
		static Delegate? cb_onStart;
		static Delegate? cb_onStop;
		/// <summary>
		/// Overloads share a method name and differ in their suffix. For example,
		/// cb_openport_Ljava_lang_String_I takes one more int parameter than
		/// cb_openport_Ljava_lang_String_.
		/// </summary>
		static Delegate? cb_openport_Ljava_lang_String_;
		static Delegate? cb_openport_Ljava_lang_String_I;
		static Delegate? cb_openport_onpair_btname_Ljava_lang_String_;
		static Delegate? cb_openport_onpair_btname_Ljava_lang_String_I;
		static Delegate? cb_openport_with_pair;
		static Delegate? cb_openport_with_pair_I;
		static Delegate? cb_openport_without_security_Ljava_lang_String_;
		static Delegate? cb_openport_without_security_Ljava_lang_String_I;
		static Delegate? cb_pdf_color_IILjava_io_File_;
		static Delegate? cb_pdf_color_resize_IILjava_io_File_II;
		static Delegate? cb_pdf_color_save_IILjava_io_File_;
		static Delegate? cb_pdf_gray_IILjava_io_File_;
		static Delegate? cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I;
		static Delegate? cb_pdf_gray_resize_IILjava_io_File_II;
		static Delegate? cb_pdf_gray_save_IILjava_io_File_;
		/// <summary>
		/// The printPDFbyFile and printPDFbyPath overloads differ in trailing int count: III means
		/// three ints, and IIII means four.
		/// </summary>
		static Delegate? cb_printPDFbyFile_Ljava_io_File_III;
		static Delegate? cb_printPDFbyFile_Ljava_io_File_IIII;
		static Delegate? cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
		static Delegate? cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
		static Delegate? cb_printPDFbyPath_Ljava_lang_String_III;
		static Delegate? cb_printPDFbyPath_Ljava_lang_String_IIII;
		/// <summary>
		/// Caches with no suffix belong to Java methods that take no parameters; an _I variant of
		/// the same name adds one int.
		/// </summary>
		static Delegate? cb_printerSN;
		static Delegate? cb_printer_completestatus;
		static Delegate? cb_printer_completestatus_I;
		static Delegate? cb_printercodepage;
		static Delegate? cb_printercodepage_I;
		static Delegate? cb_printerfile;
		static Delegate? cb_printerfile_I;
		static Delegate? cb_printerfont_IILjava_lang_String_IIILjava_lang_String_;
		static Delegate? cb_printermemory;
		static Delegate? cb_printermemory_I;
		static Delegate? cb_printermileage;
		static Delegate? cb_printermileage_I;
		static Delegate? cb_printername;
		static Delegate? cb_printername_I;
		static Delegate? cb_printerstatus;
		static Delegate? cb_printerstatus_I;
		static Delegate? cb_printerstatus_byte;
		static Delegate? cb_printerstatus_byte_I;
		static Delegate? cb_printlabel_II;
		/// <summary>
		/// By its suffix, qrcode takes two ints followed by seven String parameters.
		/// </summary>
		static Delegate? cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_queryprinter;
		static Delegate? cb_queryprinter_I;
		static Delegate? cb_restart;
		static Delegate? cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The arrayB suffix marks a Java byte[] parameter, so send_file_data takes a String and
		/// then a byte array.
		/// </summary>
		static Delegate? cb_send_file_data_Ljava_lang_String_arrayB;
		static Delegate? cb_sendbitmap_IILandroid_graphics_Bitmap_;
		static Delegate? cb_sendbitmap_IILandroid_graphics_Bitmap_I;
		static Delegate? cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II;
		static Delegate? cb_sendcommand_arrayB;
		static Delegate? cb_sendcommand_arrayBI;
		static Delegate? cb_sendcommand_Ljava_lang_String_;
		static Delegate? cb_sendcommand_Ljava_lang_String_I;
		static Delegate? cb_sendcommandBig5_Ljava_lang_String_;
		static Delegate? cb_sendcommandGB2312_Ljava_lang_String_;
		static Delegate? cb_sendcommandGB2312_Ljava_lang_String_I;
		static Delegate? cb_sendcommandUTF8_Ljava_lang_String_;
		static Delegate? cb_sendcommand_getstring_Ljava_lang_String_;
		static Delegate? cb_sendcommand_getstring_Ljava_lang_String_I;
		static Delegate? cb_sendfile_Landroid_content_Context_Landroid_net_Uri_;
		static Delegate? cb_sendfile_Ljava_lang_String_;
		static Delegate? cb_sendfile_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_sendlargebyte_arrayB;
		static Delegate? cb_sendpicture_IILjava_lang_String_;
		static Delegate? cb_sendpicture_CPCL_IILjava_lang_String_;
		static Delegate? cb_sendpicture_halftone_IILjava_lang_String_;
		static Delegate? cb_sendpicture_resize_IILjava_lang_String_II;
		static Delegate? cb_sendpicture_resize_halftone_IILjava_lang_String_II;
		static Delegate? cb_setup_IIIIIII;
		static Delegate? cb_smartbattery_status_I;
		static Delegate? cb_status;
		static Delegate? cb_status_I;
		static Delegate? cb_status_II;
		/// <summary>
		/// The three windowsfont overloads take either two ints and a Bitmap, three ints and two
		/// Strings, or those five plus two more ints.
		/// </summary>
		static Delegate? cb_windowsfont_IILandroid_graphics_Bitmap_;
		static Delegate? cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;
		static Delegate? cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II;
	}
}
