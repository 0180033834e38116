/*
 * Gives managed code a peer for the Java ImageLineInt class, an image line backed by a Java int
 * array and tied to an ImageInfo. The Java fields imgInfo and scanline are read and written
 * directly through JNI field access, while the other members call the Java methods virtually
 * through the shared _members table. Each overridable member is paired with a static Get…Handler
 * that caches a delegate and with an n_ callback, so Java can reach a managed subclass's override.
 * Managed arrays passed to Java are copied into new Java arrays and copied back after the call,
 * which carries any changes made on the Java side into the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ImageLineInt", DoNotGenerateAcw=true)]
	public partial class ImageLineInt : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLine, global::AR.Com.Norrarix.Pngj.IImageLineArray {

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/field[@name='imgInfo']"
		[Register ("imgInfo")]
		public global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			// Reads the Java field on every access; the returned local reference is handed to the
			// wrapper through TransferLocalRef.
			get {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";
				// The local reference only carries the value into the field, and the field keeps
				// its own reference, so the local one is deleted in finally even if the store
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/field[@name='scanline']"
		[Register ("scanline")]
		protected global::System.Collections.Generic.IList<int> Scanline {
			get {
				const string __id = "scanline.[I";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the returned Java int array handle as an IList<int> and passes the local
				// reference on to that wrapper.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "scanline.[I";
				// Each assignment builds a Java int array from the list and stores it in the
				// field; its local reference is freed afterwards.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Per-class JNI metadata used by every field access, method call and constructor below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/ImageLineInt", typeof (ImageLineInt));

		/// <summary>
		/// Handle of the Java ImageLineInt class, visible to other types in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// IPngWriterFactoryInvoker uses the wrapped object's own class here; this class uses
			// the declared ImageLineInt class instead.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer says who
		/// owns that reference.
		/// </summary>
		protected ImageLineInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/constructor[@name='ImageLineInt' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe ImageLineInt (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound to this object, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Passing the runtime type lets StartCreateInstance create the Java counterpart of
				// a managed subclass; SetHandle binds the new reference before
				// FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo reachable until the Java constructor has used its raw handle.
				global::System.GC.KeepAlive (imgInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/constructor[@name='ImageLineInt' and count(parameter)=2 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[2][@type='int[]']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;[I)V", "")]
		public unsafe ImageLineInt (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo, int[] sci)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies sci into a new Java int array before the call; the array is read back and
			// freed in finally.
			IntPtr native_sci = JNIEnv.NewArray (sci);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				__args [1] = new JniArgumentValue (native_sci);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;[I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;[I)V", this, __args);
			} finally {
				if (sci != null) {
					// Copies the Java array back into sci so changes made by the Java constructor
					// appear in the caller's array; a null sci has no Java array to copy or free.
					JNIEnv.CopyArray (native_sci, sci);
					JNIEnv.DeleteLocalRef (native_sci);
				}
				global::System.GC.KeepAlive (imgInfo);
				global::System.GC.KeepAlive (sci);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getFactory' and count(parameter)=0]"
		public static unsafe global::AR.Com.Norrarix.Pngj.IImageLineFactory Factory {
			// A static call with no handler named, so unlike the instance members it cannot be
			// overridden from managed code.
			[Register ("getFactory", "()Lar/com/norrarix/pngj/IImageLineFactory;", "")]
			get {
				const string __id = "getFactory.()Lar/com/norrarix/pngj/IImageLineFactory;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getFilterType' and count(parameter)=0]"
		public virtual unsafe global::AR.Com.Norrarix.Pngj.FilterType FilterType {
			[Register ("getFilterType", "()Lar/com/norrarix/pngj/FilterType;", "GetGetFilterTypeHandler")]
			get {
				const string __id = "getFilterType.()Lar/com/norrarix/pngj/FilterType;";
				// Virtual dispatch means a Java subclass's getFilterType is used; the local
				// reference of the result passes to the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterType", "(Lar/com/norrarix/pngj/FilterType;)V", "GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler")]
			set {
				const string __id = "setFilterType.(Lar/com/norrarix/pngj/FilterType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference; KeepAlive holds value until
					// the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFilterType;
		static Delegate GetGetFilterTypeHandler ()
		{
			// Built on first request and cached, like the other handlers, so the delegate stays
			// alive while it is registered with Java.
			if (cb_getFilterType == null)
				cb_getFilterType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterType);
			return cb_getFilterType;
		}

		static IntPtr n_GetFilterType (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs when Java calls getFilterType on an object backed by managed code; the
			// property's value goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FilterType);
		}

		static Delegate? cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;

		static Delegate GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler ()
		{
			if (cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ == null)
				cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterType_Lar_com_norrarix_pngj_FilterType_);
			return cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;
		}

		static void n_SetFilterType_Lar_com_norrarix_pngj_FilterType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ft)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AR.Com.Norrarix.Pngj.FilterType? ft = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (native_ft, JniHandleOwnership.DoNotTransfer);
			// ft is null when Java passes null; the ! only silences the nullable warning, and the
			// null is forwarded as it is.
			__this.FilterType = ft!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getImageInfo' and count(parameter)=0]"
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo ImageInfo {
			[Register ("getImageInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetImageInfoHandler")]
			get {
				const string __id = "getImageInfo.()Lar/com/norrarix/pngj/ImageInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getImageInfo;

		static Delegate GetGetImageInfoHandler ()
		{
			if (cb_getImageInfo == null)
				cb_getImageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageInfo);
			return cb_getImageInfo;
		}

		static IntPtr n_GetImageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ImageInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()I";
				// The Java int result comes back directly, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSize;
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int result needs no conversion, so the managed property's value returns to Java
			// directly.
			return __this.Size;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='endReadFromPngRaw' and count(parameter)=0]"
		[Register ("endReadFromPngRaw", "()V", "GetEndReadFromPngRawHandler")]
		public virtual unsafe void EndReadFromPngRaw ()
		{
			const string __id = "endReadFromPngRaw.()V";
			// The method takes no arguments, so null is passed for the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_endReadFromPngRaw;
		static Delegate GetEndReadFromPngRawHandler ()
		{
			if (cb_endReadFromPngRaw == null)
				cb_endReadFromPngRaw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndReadFromPngRaw);
			return cb_endReadFromPngRaw;
		}

		static void n_EndReadFromPngRaw (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed method, so a managed override of EndReadFromPngRaw runs when
			// Java calls endReadFromPngRaw.
			__this.EndReadFromPngRaw ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getElem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElem", "(I)I", "GetGetElem_IHandler")]
		public virtual unsafe int GetElem (int i)
		{
			const string __id = "getElem.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// i goes to Java unchanged as a JNI int, and no range check is done on the managed
			// side.
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getElem_I;
		static Delegate GetGetElem_IHandler ()
		{
			if (cb_getElem_I == null)
				cb_getElem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetElem_I);
			return cb_getElem_I;
		}

		static int n_GetElem_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetElem (i);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='getScanline' and count(parameter)=0]"
		[Register ("getScanline", "()[I", "GetGetScanlineHandler")]
		public virtual unsafe int[] GetScanline ()
		{
			const string __id = "getScanline.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a managed int[] from the returned Java array and, through
			// TransferLocalRef, releases the local reference.
			return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate? cb_getScanline;
		static Delegate GetGetScanlineHandler ()
		{
			if (cb_getScanline == null)
				cb_getScanline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanline);
			return cb_getScanline;
		}

		static IntPtr n_GetScanline (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed override's int[] into a new Java array and returns it as a local
			// reference for the caller.
			return JNIEnv.NewArray (__this.GetScanline ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='readFromPngRaw' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFromPngRaw", "([BIII)V", "GetReadFromPngRaw_arrayBIIIHandler")]
		public virtual unsafe void ReadFromPngRaw (byte[] raw, int len, int offset, int step)
		{
			const string __id = "readFromPngRaw.([BIII)V";

			// raw is copied into a new Java byte array, while len, offset and step go across as
			// plain ints.
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_raw);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (step);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (raw != null) {
					// Copies the Java array back so any bytes changed during the call show up in
					// raw, then frees the local reference; this runs even if the Java call throws.
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
				global::System.GC.KeepAlive (raw);
			}
		}

		static Delegate? cb_readFromPngRaw_arrayBIII;
		static Delegate GetReadFromPngRaw_arrayBIIIHandler ()
		{
			if (cb_readFromPngRaw_arrayBIII == null)
				cb_readFromPngRaw_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_ReadFromPngRaw_arrayBIII);
			return cb_readFromPngRaw_arrayBIII;
		}

		static void n_ReadFromPngRaw_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_raw, int len, int offset, int step)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reverse of ReadFromPngRaw: the Java array becomes a managed copy, the override
			// runs on it, and the copy is written back so Java sees its changes.
			byte[]? raw = (byte[]?) JNIEnv.GetArray (native_raw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReadFromPngRaw (raw, len, offset, step);
			if (raw != null)
				JNIEnv.CopyArray (raw, native_raw);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineInt']/method[@name='writeToPngRaw' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeToPngRaw", "([B)V", "GetWriteToPngRaw_arrayBHandler")]
		public virtual unsafe void WriteToPngRaw (byte[] raw)
		{
			const string __id = "writeToPngRaw.([B)V";

			// Uses the same copy-in, copy-back steps as ReadFromPngRaw, so bytes the Java method
			// writes into its array are copied into raw once the call ends.
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_raw);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (raw != null) {
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
				global::System.GC.KeepAlive (raw);
			}
		}

		static Delegate? cb_writeToPngRaw_arrayB;
		static Delegate GetWriteToPngRaw_arrayBHandler ()
		{
			if (cb_writeToPngRaw_arrayB == null)
				cb_writeToPngRaw_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteToPngRaw_arrayB);
			return cb_writeToPngRaw_arrayB;
		}

		static void n_WriteToPngRaw_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_raw)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override writes into a managed copy of Java's array, and copying that copy
			// back afterwards is what delivers those bytes to the Java caller.
			byte[]? raw = (byte[]?) JNIEnv.GetArray (native_raw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteToPngRaw (raw);
			if (raw != null)
				JNIEnv.CopyArray (raw, native_raw);
		}
	}
}
