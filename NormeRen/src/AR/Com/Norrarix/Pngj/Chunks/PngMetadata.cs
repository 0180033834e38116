/*
 * Binds the Java class ar/com/norrarix/pngj/chunks/PngMetadata so managed code can read
 * TimeAsString, GetDpi and GetTxtForKey, set the DPI and queue chunks, and so managed subclasses
 * can override these members. Each public virtual member calls its Java method through _members.
 * For each there is also a static n_ method that Java calls when a managed subclass overrides the
 * member. That method is reached through the Get...Handler named in the member's Register
 * attribute, which builds the callback delegate once and caches it in a cb_ field. The public
 * constructor must create the Java object first, since every member call goes through Handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks
{
    [global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/PngMetadata", DoNotGenerateAcw = true)]
    public class PngMetadata : Java.Lang.Object
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/PngMetadata", typeof (PngMetadata));

        /// <summary>
        /// JNI reference to the Java class itself; 'new' hides the member of the same name in
        /// Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// _members compares the runtime type with ThresholdClass and ThresholdType. For a managed
        /// subclass, Invoke*Virtual* calls the Java method non-virtually, so an override that calls
        /// base does not loop back into itself.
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

		protected PngMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lar/com/norrarix/pngj/chunks/ChunksList;)V", "")]
		public unsafe PngMetadata (global::AR.Com.Norrarix.Pngj.Chunks.ChunksList? chunks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A peer that already has a Java handle already has its Java object, and a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((chunks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunks).Handle);
				// GetType() chooses the Java class to allocate, so a managed subclass gets an
				// instance of its own Java class rather than plain PngMetadata.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/chunks/ChunksList;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// call the constructor makes into an overridden member can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/chunks/ChunksList;)V", this, __args);
			} finally {
				// Keeps chunks alive until the Java constructor has received its handle.
				global::System.GC.KeepAlive (chunks);
			}
		}

		static Delegate? cb_getTimeAsString;

		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetTimeAsString with the runtime's handling for
		/// calls coming from Java. The result is cached, so later registrations reuse one delegate.
		/// </summary>
		static Delegate GetGetTimeAsStringHandler()
		{
			if (cb_getTimeAsString == null)
				cb_getTimeAsString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTimeAsString);
			return cb_getTimeAsString;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer with DoNotTransfer because JNI still
		/// owns the reference it passed. It then calls the possibly overridden TimeAsString and
		/// hands back a new Java string local reference.
		/// </summary>
		static IntPtr n_GetTimeAsString(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.TimeAsString);
        }

		public unsafe virtual string TimeAsString {
			[Register ("getTimeAsString", "()Ljava/lang/String;", "GetGetTimeAsStringHandler")]
			get {
				const string __id = "getTimeAsString.()Ljava/lang/String;";


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString releases the local reference once the text has
				// been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		

		static Delegate? cb_getDpi;

		static Delegate GetGetDpiHandler ()
		{
			if (cb_getDpi == null)
				cb_getDpi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDpi);
			return cb_getDpi;
		}

		/// <summary>
		/// Same pattern for GetDpi: the managed double[] from the override is turned into a new
		/// Java double array for the caller.
		/// </summary>
		static IntPtr n_GetDpi (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetDpi ());
        }

		[Register ("getDpi", "()[D", "GetGetDpiHandler")]
		public unsafe virtual double [] GetDpi ()
		{
			const string __id = "getDpi.()[D";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java double[] is read back as a managed double[] with element type double, and
			// the local reference is released afterwards.
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		static Delegate? cb_getTxtForKey_Ljava_lang_String_;

		static Delegate GetGetTxtForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getTxtForKey_Ljava_lang_String_ == null)
				cb_getTxtForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTxtForKey_Ljava_lang_String_);
			return cb_getTxtForKey_Ljava_lang_String_;
		}

		static IntPtr n_GetTxtForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_k)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The key is a Java string lent by JNI, so it is read with DoNotTransfer and not
            // released here.
            var k = JNIEnv.GetString (native_k, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetTxtForKey (k));
        }

        [Register ("getTxtForKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTxtForKey_Ljava_lang_String_Handler")]
        public unsafe virtual string GetTxtForKey (string k)
        {
            const string __id = "getTxtForKey.(Ljava/lang/String;)Ljava/lang/String;";
            // Creates a Java string local reference for k. The finally block deletes it even if
            // the call throws, so repeated calls do not pile up local references.
            IntPtr native_k = JNIEnv.NewString (k);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_k);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_k);
            }
        }

        static Delegate? cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
        static Delegate GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
        {
            if (cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
                cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_);
            return cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
        }

        static void n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The chunk is also looked up with DoNotTransfer, so the reference Java passed in
            // stays owned by JNI.
            var c = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c, JniHandleOwnership.DoNotTransfer)!;
            __this.QueueChunk (c);
        }
#pragma warning restore 0169

        [Register ("queueChunk", "(Lar/com/norrarix/pngj/chunks/PngChunk;)V", "GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
        public unsafe virtual void QueueChunk (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c)
        {
            const string __id = "queueChunk.(Lar/com/norrarix/pngj/chunks/PngChunk;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (c);
            }
        }

        static Delegate? cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z;
#pragma warning disable 0169
        static Delegate GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ZHandler ()
        {
            if (cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z == null)
                cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z);
            return cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z;
        }

        static void n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_c, bool lazyOverwrite)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c, JniHandleOwnership.DoNotTransfer)!;
            __this.QueueChunk (c, lazyOverwrite);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds the separate Java overload that also takes lazyOverwrite. The one-argument
        /// QueueChunk calls a different Java method; it does not call this one with a default
        /// value. The boolean goes in the second slot, after the chunk, as the (PngChunk;Z)
        /// signature requires.
        /// </summary>
        [Register ("queueChunk", "(Lar/com/norrarix/pngj/chunks/PngChunk;Z)V", "GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ZHandler")]
        public unsafe virtual void QueueChunk (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c, bool lazyOverwrite)
        {
            const string __id = "queueChunk.(Lar/com/norrarix/pngj/chunks/PngChunk;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                __args [1] = new JniArgumentValue (lazyOverwrite);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (c);
            }
        }

        static Delegate? cb_setDpi_D;

        static Delegate GetSetDpi_DHandler ()
        {
            if (cb_setDpi_D == null)
                cb_setDpi_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDpi_D);
            return cb_setDpi_D;
        }

        static void n_SetDpi_D (IntPtr jnienv, IntPtr native__this, double x)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDpi (x);
        }

        /// <summary>
        /// No try/finally or GC.KeepAlive is needed here: the only argument is a double passed by
        /// value, so there is no Java reference to release and no managed object to keep alive.
        /// </summary>
        [Register ("setDpi", "(D)V", "GetSetDpi_DHandler")]
        public unsafe virtual void SetDpi (double x)
        {
            const string __id = "setDpi.(D)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (x);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate? cb_setDpi_DD;

        static Delegate GetSetDpi_DDHandler ()
        {
            if (cb_setDpi_DD == null)
                cb_setDpi_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_V) n_SetDpi_DD);
            return cb_setDpi_DD;
        }

        static void n_SetDpi_DD (IntPtr jnienv, IntPtr native__this, double x, double y)
        {
            var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDpi (x, y);
        }

        /// <summary>
        /// Binds the separate Java setDpi(DD). x goes in the first argument slot and y in the
        /// second, in the order the signature expects.
        /// </summary>
        [Register ("setDpi", "(DD)V", "GetSetDpi_DDHandler")]
        public unsafe virtual void SetDpi (double x, double y)
        {
            const string __id = "setDpi.(DD)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (x);
            __args [1] = new JniArgumentValue (y);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

    }
}
