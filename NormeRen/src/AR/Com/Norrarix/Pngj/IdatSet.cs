using System;
using Android.Runtime;
using Java.Interop;


namespace AR.Com.Norrarix.Pngj {
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IdatSet", DoNotGenerateAcw=true)]
	public class IdatSet : global::AR.Com.Norrarix.Pngj.DeflatedChunksSet {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IdatSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IdatSet", typeof (IdatSet));

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/field[@name='filterUseStat']"
		[Register ("filterUseStat")]
		protected global::System.Collections.Generic.IList<int> FilterUseStat {
			get {
				const string __id = "filterUseStat.[I";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filterUseStat.[I";

				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/field[@name='imgInfo']"
		[Register ("imgInfo")]
		protected global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			get {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/field[@name='rowUnfiltered']"
		[Register ("rowUnfiltered")]
		protected global::System.Collections.Generic.IList<byte> RowUnfiltered {
			get {
				const string __id = "rowUnfiltered.[B";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "rowUnfiltered.[B";

				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/field[@name='rowUnfilteredPrev']"
		[Register ("rowUnfilteredPrev")]
		protected global::System.Collections.Generic.IList<byte> RowUnfilteredPrev {
			get {
				const string __id = "rowUnfilteredPrev.[B";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "rowUnfilteredPrev.[B";

				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/constructor[@name='IdatSet' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[4][@type='ar.com.norrarix.pngj.Deinterlacer']]"
		[Register (".ctor", "(Ljava/lang/String;ZLar/com/norrarix/pngj/ImageInfo;Lar/com/norrarix/pngj/Deinterlacer;)V", "")]
		public unsafe IdatSet (string id, bool callbackMode, global::AR.Com.Norrarix.Pngj.ImageInfo iminfo, global::AR.Com.Norrarix.Pngj.Deinterlacer deinterlacer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_id = JNIEnv.NewString (id);

			try {
				const string __id = "(Ljava/lang/String;ZLar/com/norrarix/pngj/ImageInfo;Lar/com/norrarix/pngj/Deinterlacer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (callbackMode);
				__args [2] = new JniArgumentValue ((iminfo == null) ? IntPtr.Zero : iminfo.Handle);
				__args [3] = new JniArgumentValue ((deinterlacer == null) ? IntPtr.Zero : deinterlacer.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (iminfo);
				global::System.GC.KeepAlive (deinterlacer);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/constructor[@name='IdatSet' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[4][@type='ar.com.norrarix.pngj.Deinterlacer'] and parameter[5][@type='java.util.zip.Inflater'] and parameter[6][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;ZLar/com/norrarix/pngj/ImageInfo;Lar/com/norrarix/pngj/Deinterlacer;Ljava/util/zip/Inflater;[B)V", "")]
		public unsafe IdatSet (string id, bool callbackMode, global::AR.Com.Norrarix.Pngj.ImageInfo iminfo, global::AR.Com.Norrarix.Pngj.Deinterlacer deinterlacer, global::Java.Util.Zip.Inflater inf, byte[] buffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_id = JNIEnv.NewString (id);
			global::System.IntPtr native_buffer = JNIEnv.NewArray (buffer);

			try {
				const string __id = "(Ljava/lang/String;ZLar/com/norrarix/pngj/ImageInfo;Lar/com/norrarix/pngj/Deinterlacer;Ljava/util/zip/Inflater;[B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (callbackMode);
				__args [2] = new JniArgumentValue ((iminfo == null) ? IntPtr.Zero : iminfo.Handle);
				__args [3] = new JniArgumentValue ((deinterlacer == null) ? IntPtr.Zero : deinterlacer.Handle);
				__args [4] = new JniArgumentValue ((inf == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inf).Handle);
				__args [5] = new JniArgumentValue (native_buffer);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				global::System.GC.KeepAlive (iminfo);
				global::System.GC.KeepAlive (deinterlacer);
				global::System.GC.KeepAlive (inf);
				global::System.GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_getDeinterlacer;
#pragma warning disable 0169
		static Delegate GetGetDeinterlacerHandler ()
		{
			if (cb_getDeinterlacer == null)
				cb_getDeinterlacer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeinterlacer);
			return cb_getDeinterlacer;
		}

		static IntPtr n_GetDeinterlacer (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Deinterlacer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='getDeinterlacer' and count(parameter)=0]"
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Deinterlacer Deinterlacer {
			[Register ("getDeinterlacer", "()Lar/com/norrarix/pngj/Deinterlacer;", "GetGetDeinterlacerHandler")]
			get {
				const string __id = "getDeinterlacer.()Lar/com/norrarix/pngj/Deinterlacer;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_advanceToNextRow;
#pragma warning disable 0169
		static Delegate GetAdvanceToNextRowHandler ()
		{
			if (cb_advanceToNextRow == null)
				cb_advanceToNextRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AdvanceToNextRow);
			return cb_advanceToNextRow;
		}

		static int n_AdvanceToNextRow (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdvanceToNextRow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='advanceToNextRow' and count(parameter)=0]"
		[Register ("advanceToNextRow", "()I", "GetAdvanceToNextRowHandler")]
		public virtual unsafe int AdvanceToNextRow ()
		{
			const string __id = "advanceToNextRow.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_getFilterUseStat;
#pragma warning disable 0169
		static Delegate GetGetFilterUseStatHandler ()
		{
			if (cb_getFilterUseStat == null)
				cb_getFilterUseStat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterUseStat);
			return cb_getFilterUseStat;
		}

		static IntPtr n_GetFilterUseStat (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFilterUseStat ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='getFilterUseStat' and count(parameter)=0]"
		[Register ("getFilterUseStat", "()[I", "GetGetFilterUseStatHandler")]
		public virtual unsafe int[] GetFilterUseStat ()
		{
			const string __id = "getFilterUseStat.()[I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate? cb_getUnfilteredRow;
#pragma warning disable 0169
		static Delegate GetGetUnfilteredRowHandler ()
		{
			if (cb_getUnfilteredRow == null)
				cb_getUnfilteredRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnfilteredRow);
			return cb_getUnfilteredRow;
		}

		static IntPtr n_GetUnfilteredRow (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetUnfilteredRow ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='getUnfilteredRow' and count(parameter)=0]"
		[Register ("getUnfilteredRow", "()[B", "GetGetUnfilteredRowHandler")]
		public virtual unsafe byte[] GetUnfilteredRow ()
		{
			const string __id = "getUnfilteredRow.()[B";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_unfilterRow;
#pragma warning disable 0169
		static Delegate GetUnfilterRowHandler ()
		{
			if (cb_unfilterRow == null)
				cb_unfilterRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnfilterRow);
			return cb_unfilterRow;
		}

		static void n_UnfilterRow (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnfilterRow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='unfilterRow' and count(parameter)=0]"
		[Register ("unfilterRow", "()V", "GetUnfilterRowHandler")]
		public virtual unsafe void UnfilterRow ()
		{
			const string __id = "unfilterRow.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_unfilterRow_I;
#pragma warning disable 0169
		static Delegate GetUnfilterRow_IHandler ()
		{
			if (cb_unfilterRow_I == null)
				cb_unfilterRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UnfilterRow_I);
			return cb_unfilterRow_I;
		}

		static void n_UnfilterRow_I (IntPtr jnienv, IntPtr native__this, int nbytes)
		{
			global::AR.Com.Norrarix.Pngj.IdatSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnfilterRow (nbytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='IdatSet']/method[@name='unfilterRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("unfilterRow", "(I)V", "GetUnfilterRow_IHandler")]
		protected virtual unsafe void UnfilterRow (int nbytes)
		{
			const string __id = "unfilterRow.(I)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nbytes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
