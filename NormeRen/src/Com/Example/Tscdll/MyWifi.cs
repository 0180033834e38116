/*
 * Exposes a Java activity class to managed code through JNI. Four properties read and write Java
 * string-array instance fields, and the constructor either adopts an existing Java peer or creates
 * one. Each wrapped method calls the Java method through a name-and-signature key in _members.
 * Virtual methods also pair with a static n_ callback, which Java uses to reach a managed
 * override. Get...Handler methods build each callback delegate once and keep it in a static cb_
 * field, so it stays referenced while Java may call it. Every key string must match the Java
 * class's field or method name and JNI descriptor exactly, or the lookup fails at run time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;
using Android.Runtime;
using System.Net.Sockets;
using Java.Util;
using Android.Graphics;
using static Java.Util.Jar.Attributes;
using Java.Net;
using Android.Util;
using Android.Bluetooth;
using Java.Lang;



namespace Com.Example.Tscdll
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']"
    [global::Android.Runtime.Register("com/example/tscdll/SolvofenWifiActivity", DoNotGenerateAcw = true)]
    public partial class SolvofenWifiActivity : global::Android.App.Activity
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/field[@name='UDP_IP']"
        [Register("UDP_IP")]
        public global::System.Collections.Generic.IList<string> UdpIp
        {
            // Reads the Java field through the key "UDP_IP" plus the descriptor
            // "[Ljava/lang/String;", which is JNI notation for a String[] field.
            get
            {
                // The local reference from GetObjectValue is handed over with TransferLocalRef, so
                // FromJniHandle owns and releases it while building the managed list. No separate
                // delete is needed here.
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("UDP_IP.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Writes by building a new local JNI array from the managed list, storing it in the
            // field, then freeing the local reference.
            set
            {
                IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("UDP_IP.[Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // This runs in finally so the local reference is released even if SetValue
                    // throws. Deleting the local reference does not clear the field, because the
                    // field holds its own reference to the stored array.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/field[@name='UDP_MAC']"
        [Register("UDP_MAC")]
        public global::System.Collections.Generic.IList<string> UdpMac
        {
            // Same read path as UdpIp, against the UDP_MAC field key. Each get builds a fresh
            // managed list from the current Java array.
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("UDP_MAC.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Same write path as UdpIp. It replaces the whole UDP_MAC array instead of changing
            // elements in place.
            set
            {
                IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("UDP_MAC.[Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Frees the temporary local array reference whether or not the store
                    // succeeded.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/field[@name='UDP_NAME']"
        [Register("UDP_NAME")]
        public global::System.Collections.Generic.IList<string> UdpName
        {
            // Reads the UDP_NAME String[] field. The local reference is owned and released by the
            // conversion.
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("UDP_NAME.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Replaces the UDP_NAME array with one built from value, using the same create, store
            // and delete sequence.
            set
            {
                IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("UDP_NAME.[Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/field[@name='UDP_status']"
        [Register("UDP_status")]
        public global::System.Collections.Generic.IList<string> UDPStatus
        {
            // The key uses the Java field name "UDP_status" exactly as declared, including its
            // mixed case, even though the managed property is named UDPStatus.
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(_members.InstanceFields.GetObjectValue("UDP_status.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Replaces the UDP_status array. The temporary local reference is released in finally.
            set
            {
                IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("UDP_status.[Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Exposes the JNI class handle for this Java type to other binding code. It reads the same
        /// peer type that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime this class's member table, so base-class machinery resolves fields and
        /// methods against this Java type and not the Activity base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the runtime the JNI class handle it uses as this binding's boundary when deciding
        /// how to dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type bound to this Java class. The runtime compares it with an
        /// instance's actual type, which may be a managed subclass, when choosing how to dispatch
        /// calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over javaReference or only borrows it.
        /// </summary>
        protected SolvofenWifiActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/constructor[@name='SolvofenWifiActivity' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe SolvofenWifiActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer was attached before this body ran. Creating
            // another here would leave two Java objects behind one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The runtime type of this instance is passed in, so a managed subclass is created
                // as its own Java class and not as this base. The three calls must stay in order:
                // create the object, bind its handle here with the local reference taken over,
                // then finish construction using that handle.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        static Delegate GetCheckIsOnlineHandler()
        {
            // The delegate is built only on the first request; later calls return the cached one
            // from cb_CheckIsOnline.
            if (cb_CheckIsOnline == null)
                cb_CheckIsOnline = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_CheckIsOnline);
            return cb_CheckIsOnline;
        }

        /// <summary>
        /// The entry point Java reaches for CheckIsOnline. It finds the managed wrapper for the
        /// Java this and calls the virtual method, so a managed override runs.
        /// </summary>
        static bool n_CheckIsOnline(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame, which releases it
            // on return. The wrapper lookup must not delete it.
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mb.CheckIsOnline();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='CheckIsOnline' and count(parameter)=0]"
        [Register("CheckIsOnline", "()Z", "GetCheckIsOnlineHandler")]
        public virtual unsafe bool CheckIsOnline()
        {
            // Takes no arguments, so the argument pointer is null. The ()Z descriptor makes the
            // Java boolean come back directly as a bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("CheckIsOnline.()Z", this, null);
        }

        /// <summary>
        /// Lazily creates and caches the callback for Discovery_UDP(int). PPI_V matches env, this
        /// and one int, with no return value.
        /// </summary>
        static Delegate GetDiscovery_UDP_IHandler()
        {
            if (cb_Discovery_UDP_I == null)
                cb_Discovery_UDP_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_Discovery_UDP_I);
            return cb_Discovery_UDP_I;
        }

        /// <summary>
        /// Forwards Java's int argument unchanged to the managed virtual method. Primitive values
        /// need no reference handling.
        /// </summary>
        static void n_Discovery_UDP_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            mb.Discovery_UDP(delay);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='Discovery_UDP' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("Discovery_UDP", "(I)V", "GetDiscovery_UDP_IHandler")]
        public virtual unsafe void Discovery_UDP(int delay)
        {
            // A one-slot argument block on the stack. It lives only for this call, which is long
            // enough because the Java call is synchronous.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(delay);
            // The descriptor (I)V must match the single int slot filled above.
            _members.InstanceMethods.InvokeVirtualVoidMethod("Discovery_UDP.(I)V", this, __args);
        }

        /// <summary>
        /// Caches the no-argument, void-return callback for Discovery_UDP_Thread.
        /// </summary>
        static Delegate GetDiscovery_UDP_ThreadHandler()
        {
            if (cb_Discovery_UDP_Thread == null)
                cb_Discovery_UDP_Thread = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Discovery_UDP_Thread);
            return cb_Discovery_UDP_Thread;
        }

        /// <summary>
        /// Resolves the wrapper for the Java this, then dispatches to the managed virtual method.
        /// </summary>
        static void n_Discovery_UDP_Thread(IntPtr jnienv, IntPtr native__this)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            mb.Discovery_UDP_Thread();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='Discovery_UDP_Thread' and count(parameter)=0]"
        [Register("Discovery_UDP_Thread", "()V", "GetDiscovery_UDP_ThreadHandler")]
        public virtual unsafe void Discovery_UDP_Thread()
        {
            // A plain no-argument void call, so nothing needs freeing afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod("Discovery_UDP_Thread.()V", this, null);
        }

        /// <summary>
        /// Builds the five-argument callback delegate once. The PPLIILZ_V shape is env, this,
        /// bitmap reference, two ints, string reference and bool.
        /// </summary>
        static Delegate GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler()
        {
            if (cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z == null)
                cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIILZ_V)n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z);
            return cb_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z;
        }

        /// <summary>
        /// Both object arguments, the bitmap and the string, are borrowed from Java's call frame.
        /// Both are read with DoNotTransfer.
        /// </summary>
        static void n_DownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_original_bitmap, int resize_width, int resize_height, IntPtr native_PNGName, bool ToDRAM)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_original_bitmap, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string into a managed string before the call, so the managed
            // method never touches the raw reference.
            string PNGName = JNIEnv.GetString(native_PNGName, JniHandleOwnership.DoNotTransfer);
            mb.DownloadPNG(original_bitmap, resize_width, resize_height, PNGName, ToDRAM);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='DownloadPNG' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
        [Register("DownloadPNG", "(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V", "GetDownloadPNG_Landroid_graphics_Bitmap_IILjava_lang_String_ZHandler")]
        public virtual unsafe void DownloadPNG(global::Android.Graphics.Bitmap original_bitmap, int resize_width, int resize_height, string PNGName, bool ToDRAM)
        {
            // Creates a new local Java string reference that this method owns, which is why it is
            // deleted in finally.
            IntPtr native_PNGName = JNIEnv.NewString(PNGName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null bitmap is sent as a null JNI reference instead of failing on .Handle.
                __args[0] = new JniArgumentValue((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)original_bitmap).Handle);
                __args[1] = new JniArgumentValue(resize_width);
                __args[2] = new JniArgumentValue(resize_height);
                __args[3] = new JniArgumentValue(native_PNGName);
                // Slot order must match the descriptor
                // (Landroid/graphics/Bitmap;IILjava/lang/String;Z)V: bitmap, width, height, name,
                // then flag. Swapping the two ints would silently exchange width and height.
                __args[4] = new JniArgumentValue(ToDRAM);
                _members.InstanceMethods.InvokeVirtualVoidMethod("DownloadPNG.(Landroid/graphics/Bitmap;IILjava/lang/String;Z)V", this, __args);
            }
            finally
            {
                // Frees the string even if the Java call throws.
                JNIEnv.DeleteLocalRef(native_PNGName);
                // Keeps the managed bitmap wrapper reachable until after the Java call. Otherwise
                // the collector could finalize it and release its handle while Java still used the
                // raw handle in the argument block.
                GC.KeepAlive(original_bitmap);
            }
        }

        /// <summary>
        /// Caches the callback for NFC_Read_data(int). PPI_L is one int in and an object reference
        /// out.
        /// </summary>
        static Delegate GetNFC_Read_data_IHandler()
        {
            if (cb_NFC_Read_data_I == null)
                cb_NFC_Read_data_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_NFC_Read_data_I);
            return cb_NFC_Read_data_I;
        }

        /// <summary>
        /// Java expects a jobject return, so the managed string result is turned into a new local
        /// Java string for Java to receive.
        /// </summary>
        static IntPtr n_NFC_Read_data_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mb.NFC_Read_data(delay));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='NFC_Read_data' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("NFC_Read_data", "(I)Ljava/lang/String;", "GetNFC_Read_data_IHandler")]
        public virtual unsafe string NFC_Read_data(int delay)
        {
            // One int slot on the stack carries the delay argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(delay);
            // The returned local string reference is converted and released in one step through
            // TransferLocalRef.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("NFC_Read_data.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the int-in, int-out callback for NFC_Timeout.
        /// </summary>
        static Delegate GetNFC_Timeout_IHandler()
        {
            if (cb_NFC_Timeout_I == null)
                cb_NFC_Timeout_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_NFC_Timeout_I);
            return cb_NFC_Timeout_I;
        }

        /// <summary>
        /// An int result goes back to Java as is; no reference is created.
        /// </summary>
        static int n_NFC_Timeout_I(IntPtr jnienv, IntPtr native__this, int delay)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return mb.NFC_Timeout(delay);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='NFC_Timeout' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("NFC_Timeout", "(I)I", "GetNFC_Timeout_IHandler")]
        public virtual unsafe int NFC_Timeout(int delay)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(delay);
            // The int result of the Java method is returned directly, with no conversion.
            return _members.InstanceMethods.InvokeVirtualInt32Method("NFC_Timeout.(I)I", this, __args);
        }

        /// <summary>
        /// Caches the callback for NFC_Write_data(String). PPL_I is one object reference in and an
        /// int out.
        /// </summary>
        static Delegate GetNFC_Write_data_Ljava_lang_String_Handler()
        {
            if (cb_NFC_Write_data_Ljava_lang_String_ == null)
                cb_NFC_Write_data_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_NFC_Write_data_Ljava_lang_String_);
            return cb_NFC_Write_data_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is borrowed and copied into a managed string before dispatch.
        /// </summary>
        static int n_NFC_Write_data_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
            return mb.NFC_Write_data(data);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='NFC_Write_data' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("NFC_Write_data", "(Ljava/lang/String;)I", "GetNFC_Write_data_Ljava_lang_String_Handler")]
        public virtual unsafe int NFC_Write_data(string data)
        {
            // Owned local reference for the argument, freed in finally.
            IntPtr native_data = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                // A return inside try still runs the finally block, so the string is freed after
                // the Java call has finished with it.
                return _members.InstanceMethods.InvokeVirtualInt32Method("NFC_Write_data.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='Stucki' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register("Stucki", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap Stucki(global::Android.Graphics.Bitmap src)
        {
            // Bound as a static method with an empty connector in its Register attribute, so it
            // has no n_ callback and cannot be overridden from managed code. It calls the Java
            // static method and wraps the Bitmap it returns.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null src is passed as a null JNI reference.
                __args[0] = new JniArgumentValue((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object)src).Handle);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("Stucki.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
                // TransferLocalRef lets the Bitmap wrapper take over the result's local reference
                // instead of leaking it.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds src alive until the static call has returned, for the same reason as in
                // DownloadPNG.
                GC.KeepAlive(src);
            }
        }

        /// <summary>
        /// Caches the no-argument, string-returning callback for WiFi_DHCP.
        /// </summary>
        static Delegate GetWiFi_DHCPHandler()
        {
            if (cb_WiFi_DHCP == null)
                cb_WiFi_DHCP = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_WiFi_DHCP);
            return cb_WiFi_DHCP;
        }

        /// <summary>
        /// Converts the managed string result into a new local Java string that becomes Java's
        /// return value.
        /// </summary>
        static IntPtr n_WiFi_DHCP(IntPtr jnienv, IntPtr native__this)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mb.WiFi_DHCP());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='WiFi_DHCP' and count(parameter)=0]"
        [Register("WiFi_DHCP", "()Ljava/lang/String;", "GetWiFi_DHCPHandler")]
        public virtual unsafe string WiFi_DHCP()
        {
            // Converts the Java string result to a managed string and releases the local reference
            // in one call.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_DHCP.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same shape as the WiFi_DHCP handler: no arguments, object return.
        /// </summary>
        static Delegate GetWiFi_DefaultHandler()
        {
            if (cb_WiFi_Default == null)
                cb_WiFi_Default = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_WiFi_Default);
            return cb_WiFi_Default;
        }

        /// <summary>
        /// Dispatches to the managed WiFi_Default and hands back a new Java string.
        /// </summary>
        static IntPtr n_WiFi_Default(IntPtr jnienv, IntPtr native__this)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mb.WiFi_Default());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='WiFi_Default' and count(parameter)=0]"
        [Register("WiFi_Default", "()Ljava/lang/String;", "GetWiFi_DefaultHandler")]
        public virtual unsafe string WiFi_Default()
        {
            // No arguments, so the argument pointer is null; the string result is converted and
            // released.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_Default.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for WiFi_Port(int). PPI_L is one int in and a string reference out.
        /// </summary>
        static Delegate GetWiFi_Port_IHandler()
        {
            if (cb_WiFi_Port_I == null)
                cb_WiFi_Port_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_WiFi_Port_I);
            return cb_WiFi_Port_I;
        }

        /// <summary>
        /// The port number passes through unchanged; only the string result needs a new Java
        /// reference.
        /// </summary>
        static IntPtr n_WiFi_Port_I(IntPtr jnienv, IntPtr native__this, int port)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mb.WiFi_Port(port));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='WiFi_Port' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("WiFi_Port", "(I)Ljava/lang/String;", "GetWiFi_Port_IHandler")]
        public virtual unsafe string WiFi_Port(int port)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(port);
            // The result's local reference is owned and freed by GetString through
            // TransferLocalRef.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_Port.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for WiFi_SSID(String). PPL_L is one string in and one string out.
        /// </summary>
        static Delegate GetWiFi_SSID_Ljava_lang_String_Handler()
        {
            if (cb_WiFi_SSID_Ljava_lang_String_ == null)
                cb_WiFi_SSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WiFi_SSID_Ljava_lang_String_);
            return cb_WiFi_SSID_Ljava_lang_String_;
        }

        /// <summary>
        /// The borrowed SSID reference is read into a managed string before the managed method
        /// runs.
        /// </summary>
        static IntPtr n_WiFi_SSID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_SSID)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string SSID = JNIEnv.GetString(native_SSID, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(mb.WiFi_SSID(SSID));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.example.tscdll']/class[@name='SolvofenWifiActivity']/method[@name='WiFi_SSID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("WiFi_SSID", "(Ljava/lang/String;)Ljava/lang/String;", "GetWiFi_SSID_Ljava_lang_String_Handler")]
        public virtual unsafe string WiFi_SSID(string SSID)
        {
            // This new local reference belongs to this method and is freed in finally after the
            // call.
            IntPtr native_SSID = JNIEnv.NewString(SSID);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_SSID);
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod("WiFi_SSID.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // Converting the result happens inside try, so the argument string is still freed
                // afterwards even if conversion throws.
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_SSID);
            }
        }

        /// <summary>
        /// Caches the callback for WiFi_StaticIP. PPLLL_L is three string references in and one
        /// out.
        /// </summary>
        static Delegate GetWiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// All three strings are borrowed from Java's frame and copied in the order ip, mask,
        /// gateway. That order matches the Java parameter order in the callback's name.
        /// </summary>
        static IntPtr n_WiFi_StaticIP_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ip, IntPtr native_mask, IntPtr native_gateway)
        {
            var mb = global::Java.Lang.Object.GetObject<SolvofenWifiActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string ip = JNIEnv.GetString(native_ip, JniHandleOwnership.DoNotTransfer);
            string mask = JNIEnv.GetString(native_mask, JniHandleOwnership.DoNotTransfer);
            string gateway = JNIEnv.GetString(native_gateway, JniHandleOwnership.DoNotTransfer);
            // Wraps the managed result in a new local Java string for Java to receive as the
            // return value.
            return JNIEnv.NewString(mb.WiFi_StaticIP(ip, mask, gateway));
        }

#pragma warning disable 0169
        /// <summary>
        /// Holds cached callback delegates, one per bound virtual method name and parameter list.
        /// Each is filled by its matching Get...Handler on first request. A static field keeps the
        /// delegate reachable as long as Java may still call it through the registered native
        /// method.
        /// </summary>
        static Delegate cb_CheckIsOnline;
        static Delegate cb_Discovery_UDP_I;
        static Delegate cb_Discovery_UDP_Thread;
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
        static Delegate cb_clearbuffer;
        /// <summary>
        /// Overloads get separate fields because the suffix spells out the JNI parameter list. Here
        /// closeport() and closeport(int) each keep their own delegate.
        /// </summary>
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
        static Delegate cb_gray2Binary_Landroid_graphics_Bitmap_I;
        static Delegate cb_gray2halftone_Landroid_graphics_Bitmap_;
        static Delegate cb_lineGrey_Landroid_graphics_Bitmap_;
        static Delegate cb_nobackfeed;
        static Delegate cb_onCreate_Landroid_os_Bundle_;
        static Delegate cb_onDestroy;
        static Delegate cb_onPause;
        static Delegate cb_onResume;
        static Delegate cb_onStart;
        static Delegate cb_onStop;
        /// <summary>
        /// The two openport overloads, one taking a string and an int and one taking a string and
        /// two ints, need distinct delegates, so they use distinct fields.
        /// </summary>
        static Delegate cb_openport_Ljava_lang_String_I;
        static Delegate cb_openport_Ljava_lang_String_II;
        static Delegate cb_openport_thread_Ljava_lang_String_I;
        static Delegate cb_openport_thread_Ljava_lang_String_II;
        static Delegate cb_openport_time_Ljava_lang_String_II;
        static Delegate cb_pdf_color_IILjava_io_File_;
        static Delegate cb_pdf_color_resize_IILjava_io_File_II;
        static Delegate cb_pdf_color_save_IILjava_io_File_;
        static Delegate cb_pdf_gray_IILjava_io_File_;
        static Delegate cb_pdf_gray_print_resize2fitWidth_IILjava_io_File_I;
        static Delegate cb_pdf_gray_resize_IILjava_io_File_II;
        static Delegate cb_pdf_gray_save_IILjava_io_File_;
        static Delegate cb_printPDFbyFile_Ljava_io_File_III;
        static Delegate cb_printPDFbyFile_Ljava_io_File_IIII;
        static Delegate cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_III;
        static Delegate cb_printPDFbyPath_Landroid_content_Context_Landroid_net_Uri_IIII;
        static Delegate cb_printPDFbyPath_Ljava_lang_String_III;
        static Delegate cb_printPDFbyPath_Ljava_lang_String_IIII;
        static Delegate cb_printer_completestatus;
        static Delegate cb_printer_completestatus_I;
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
        /// <summary>
        /// printerstatus_byte with no arguments and with an int argument are separate overloads,
        /// each with its own cached delegate.
        /// </summary>
        static Delegate cb_printerstatus_byte;
        static Delegate cb_printerstatus_byte_I;
        static Delegate cb_printlabel_II;
        static Delegate cb_qrcode_IILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_queryprinter;
        static Delegate cb_queryprinter_I;
        static Delegate cb_restart;
        static Delegate cb_return_file_byte_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_send_file_data_Ljava_lang_String_arrayB;
        static Delegate cb_sendbitmap_IILandroid_graphics_Bitmap_;
        static Delegate cb_sendbitmap_IILandroid_graphics_Bitmap_I;
        static Delegate cb_sendbitmap_gray_resize_IILandroid_graphics_Bitmap_II;
        static Delegate cb_sendbitmap_resize_IILandroid_graphics_Bitmap_II;
        static Delegate cb_sendcommand_arrayB;
        static Delegate cb_sendcommand_Ljava_lang_String_;
        static Delegate cb_sendcommandBig5_Ljava_lang_String_;
        static Delegate cb_sendcommandGB2312_Ljava_lang_String_;
        static Delegate cb_sendcommandUTF8_Ljava_lang_String_;
        static Delegate cb_sendcommand_getstring_Ljava_lang_String_;
        static Delegate cb_sendcommand_getstring_Ljava_lang_String_I;
        static Delegate cb_sendcommand_thread_Ljava_lang_String_;
        static Delegate cb_sendfile_Landroid_content_Context_Landroid_net_Uri_;
        static Delegate cb_sendfile_Ljava_lang_String_;
        static Delegate cb_sendfile_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_sendpicture_IILjava_lang_String_;
        static Delegate cb_sendpicture_CPCL_IILjava_lang_String_;
        static Delegate cb_sendpicture_halftone_IILjava_lang_String_;
        static Delegate cb_setup_IIIIIII;
        static Delegate cb_smartbattery_status_I;
        static Delegate cb_status;
        static Delegate cb_status_I;
        static Delegate cb_status_II;
        static Delegate cb_windowsfont_IILandroid_graphics_Bitmap_;
        static Delegate cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Like the other windowsfont fields, this suffix separates one overload from the rest, so
        /// each delegate cache serves exactly one Java method signature.
        /// </summary>
        static Delegate cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II;
#pragma warning restore 0169
    }

}
