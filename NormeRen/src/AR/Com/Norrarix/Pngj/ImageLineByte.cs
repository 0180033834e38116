/*
 * Lets .NET code create and drive a Java object of the class named in the Register attribute
 * through JNI. Each managed property and method forwards to the matching Java member, which it
 * looks up by a "name.signature" key in the shared static _members table, and converts object
 * handles and byte arrays on the way. The static n_* methods carry calls the other way, so Java
 * calls can reach managed overrides. Each Get*Handler builds its delegate once and caches it in a
 * static field, and the Register attribute on the member names that handler. A byte array passed
 * to Java is copied into a Java array and copied back after the call, so changes made on the Java
 * side reach the caller's array.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace AR.Com.Norrarix.Pngj {
	/// <summary>
	/// Binds this type to the Java class path given. DoNotGenerateAcw means no Java callable
	/// wrapper is produced, so the existing Java class is used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ImageLineByte", DoNotGenerateAcw=true)]
	public class ImageLineByte : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLine, global::AR.Com.Norrarix.Pngj.IImageLineArray {

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/field[@name='imgInfo']"
		[Register ("imgInfo")]
		public global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			// Reads the Java instance field imgInfo directly rather than through a getter, so a
			// Java override cannot change what is returned. The returned local reference goes to
			// the wrapper with TransferLocalRef, which takes ownership of it.
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceFields.GetObjectValue ("imgInfo.Lar/com/norrarix/pngj/ImageInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made only so it can be stored in the field. The
				// finally deletes it even if SetValue throws, because once stored the field holds
				// the object on the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imgInfo.Lar/com/norrarix/pngj/ImageInfo;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members makes the base class resolve members against this Java
			// class rather than against Java.Lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this binding's Java class and managed type,
			// both taken from _members, for use by the base runtime when it dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference, and it is how GetObject calls below obtain instances.
		/// </summary>
		protected ImageLineByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/constructor[@name='ImageLineByte' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe ImageLineByte (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when this body starts, the Java object already
			// exists. The body stops so that a second Java object is not created for one managed
			// peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The single argument is built on the stack. A null imgInfo is sent as a null
				// handle, and the Java constructor decides what that means.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class. SetHandle attaches that reference to this
				// object before FinishCreateInstance runs the Java constructor with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo reachable until the Java call has returned, so the handle already
				// placed in the argument is not released in the middle of the call.
				GC.KeepAlive (imgInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/constructor[@name='ImageLineByte' and count(parameter)=2 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;[B)V", "")]
		public unsafe ImageLineByte (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo, byte[] sci) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// sci is copied into a new Java byte array before the call. The Java constructor works
			// on that array, not on the managed one.
			IntPtr native_sci = JNIEnv.NewArray (sci);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				__args [1] = new JniArgumentValue (native_sci);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;[B)V", this, __args);
			} finally {
				// After the constructor finishes, the Java array is copied back into sci, so
				// writes made by Java appear in the caller's array. This runs in finally, so the
				// local reference is freed even if the constructor throws. When sci is null, both
				// the copy and the delete are skipped.
				if (sci != null) {
					JNIEnv.CopyArray (native_sci, sci);
					JNIEnv.DeleteLocalRef (native_sci);
				}
				GC.KeepAlive (imgInfo);
				GC.KeepAlive (sci);
			}
		}

		/// <summary>
		/// A static Java call, so no instance is passed. The returned local reference is handed
		/// over to the interface wrapper.
		/// </summary>
		public static unsafe global::AR.Com.Norrarix.Pngj.IImageLineFactory Factory {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getFactory' and count(parameter)=0]"
			[Register ("getFactory", "()Lar/com/norrarix/pngj/IImageLineFactory;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineFactory> (_members.StaticMethods.InvokeObjectMethod ("getFactory.()Lar/com/norrarix/pngj/IImageLineFactory;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate after its first creation, so the handler is built once per type
		/// rather than once per call.
		/// </summary>
		static Delegate cb_getFilterType;
#pragma warning disable 0169
		static Delegate GetGetFilterTypeHandler ()
		{
			// Built lazily on the first request; every later request returns the cached delegate.
			if (cb_getFilterType == null)
				cb_getFilterType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterType);
			return cb_getFilterType;
		}

		/// <summary>
		/// Entry point from Java into the managed FilterType getter. It finds the managed peer
		/// without taking ownership of Java's reference, then returns a new local reference to the
		/// result for Java to use.
		/// </summary>
		static IntPtr n_GetFilterType (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FilterType);
		}
#pragma warning restore 0169

		static Delegate cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;
#pragma warning disable 0169
		static Delegate GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler ()
		{
			if (cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ == null)
				cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterType_Lar_com_norrarix_pngj_FilterType_);
			return cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;
		}

		/// <summary>
		/// Both incoming handles belong to the calling Java frame. They are wrapped with
		/// DoNotTransfer and left for Java to release.
		/// </summary>
		static void n_SetFilterType_Lar_com_norrarix_pngj_FilterType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ft)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AR.Com.Norrarix.Pngj.FilterType ft = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (native_ft, JniHandleOwnership.DoNotTransfer);
			__this.FilterType = ft;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it. The getter and setter are invoked
		/// virtually on the Java side as well.
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.FilterType FilterType {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getFilterType' and count(parameter)=0]"
			[Register ("getFilterType", "()Lar/com/norrarix/pngj/FilterType;", "GetGetFilterTypeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFilterType.()Lar/com/norrarix/pngj/FilterType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='setFilterType' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.FilterType']]"
			[Register ("setFilterType", "(Lar/com/norrarix/pngj/FilterType;)V", "GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null handle. The finally keeps value alive until
					// the Java setter has returned.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFilterType.(Lar/com/norrarix/pngj/FilterType;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getFilterUsed;
#pragma warning disable 0169
		static Delegate GetGetFilterUsedHandler ()
		{
			if (cb_getFilterUsed == null)
				cb_getFilterUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterUsed);
			return cb_getFilterUsed;
		}

		/// <summary>
		/// Same pattern as n_GetFilterType: looks up the peer, reads FilterUsed, and hands Java a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetFilterUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FilterUsed);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getFilterUsed' and count(parameter)=0]"
		public virtual unsafe global::AR.Com.Norrarix.Pngj.FilterType FilterUsed {
			[Register ("getFilterUsed", "()Lar/com/norrarix/pngj/FilterType;", "GetGetFilterUsedHandler")]
			get {
				// Only a getter is bound for FilterUsed, so no setter handler exists.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFilterUsed.()Lar/com/norrarix/pngj/FilterType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageInfo;
#pragma warning disable 0169
		static Delegate GetGetImageInfoHandler ()
		{
			if (cb_getImageInfo == null)
				cb_getImageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageInfo);
			return cb_getImageInfo;
		}

		static IntPtr n_GetImageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getImageInfo' and count(parameter)=0]"
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo ImageInfo {
			[Register ("getImageInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetImageInfoHandler")]
			get {
				// Goes through the virtual getImageInfo method, unlike the ImgInfo field property
				// above, so a Java override of the getter is honoured here.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getImageInfo.()Lar/com/norrarix/pngj/ImageInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Returns the int directly. Primitive results need no handle conversion, unlike the object
		/// getters.
		/// </summary>
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				// Invoked virtually, with no arguments, through the cached "getSize.()I" key.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSize.()I", this, null);
			}
		}

		static Delegate cb_endReadFromPngRaw;
#pragma warning disable 0169
		static Delegate GetEndReadFromPngRawHandler ()
		{
			if (cb_endReadFromPngRaw == null)
				cb_endReadFromPngRaw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndReadFromPngRaw);
			return cb_endReadFromPngRaw;
		}

		static void n_EndReadFromPngRaw (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndReadFromPngRaw ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='endReadFromPngRaw' and count(parameter)=0]"
		[Register ("endReadFromPngRaw", "()V", "GetEndReadFromPngRawHandler")]
		public virtual unsafe void EndReadFromPngRaw ()
		{
			// Takes no arguments and returns nothing. It is forwarded virtually, so a Java
			// override also runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("endReadFromPngRaw.()V", this, null);
		}

		static Delegate cb_getElem_I;
#pragma warning disable 0169
		static Delegate GetGetElem_IHandler ()
		{
			if (cb_getElem_I == null)
				cb_getElem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetElem_I);
			return cb_getElem_I;
		}

		static int n_GetElem_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetElem (i);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getElem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getElem", "(I)I", "GetGetElem_IHandler")]
		public virtual unsafe int GetElem (int i)
		{
			// The index is passed unchanged. There is no range check on the managed side, so any
			// check happens in Java.
			const string __id = "getElem.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getScanline;
#pragma warning disable 0169
		static Delegate GetGetScanlineHandler ()
		{
			if (cb_getScanline == null)
				cb_getScanline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanline);
			return cb_getScanline;
		}

		static IntPtr n_GetScanline (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed result into a new Java byte array, returned as a local
			// reference for the Java caller.
			return JNIEnv.NewArray (__this.GetScanline ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getScanline' and count(parameter)=0]"
		[Register ("getScanline", "()[B", "GetGetScanlineHandler")]
		public virtual unsafe byte[] GetScanline ()
		{
			const string __id = "getScanline.()[B";
			// GetArray turns the returned Java array into a managed byte[]. TransferLocalRef lets
			// it release the local reference, so the finally has nothing to free.
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getScanlineByte;
#pragma warning disable 0169
		static Delegate GetGetScanlineByteHandler ()
		{
			if (cb_getScanlineByte == null)
				cb_getScanlineByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanlineByte);
			return cb_getScanlineByte;
		}

		/// <summary>
		/// Same as n_GetScanline, but reads GetScanlineByte before converting the result to a Java
		/// array.
		/// </summary>
		static IntPtr n_GetScanlineByte (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetScanlineByte ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getScanlineByte' and count(parameter)=0]"
		[Register ("getScanlineByte", "()[B", "GetGetScanlineByteHandler")]
		public virtual unsafe byte[] GetScanlineByte ()
		{
			// Same conversion as GetScanline, but through the separate Java method
			// getScanlineByte, which a Java subclass can override on its own.
			const string __id = "getScanlineByte.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getScanlineByte2;
#pragma warning disable 0169
		static Delegate GetGetScanlineByte2Handler ()
		{
			if (cb_getScanlineByte2 == null)
				cb_getScanlineByte2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanlineByte2);
			return cb_getScanlineByte2;
		}

		/// <summary>
		/// Same as n_GetScanline, but reads GetScanlineByte2.
		/// </summary>
		static IntPtr n_GetScanlineByte2 (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetScanlineByte2 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='getScanlineByte2' and count(parameter)=0]"
		[Register ("getScanlineByte2", "()[B", "GetGetScanlineByte2Handler")]
		public virtual unsafe byte[] GetScanlineByte2 ()
		{
			// Same conversion as GetScanline, through the separate Java method getScanlineByte2.
			const string __id = "getScanlineByte2.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_readFromPngRaw_arrayBIII;
#pragma warning disable 0169
		static Delegate GetReadFromPngRaw_arrayBIIIHandler ()
		{
			if (cb_readFromPngRaw_arrayBIII == null)
				cb_readFromPngRaw_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_ReadFromPngRaw_arrayBIII);
			return cb_readFromPngRaw_arrayBIII;
		}

		static void n_ReadFromPngRaw_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_raw, int len, int offset, int step)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is read into a managed array without taking Java's reference. After
			// the override runs, the managed array is copied back into the Java array so the Java
			// caller sees any bytes the override changed. A null raw skips the copy-back.
			byte[] raw = (byte[]) JNIEnv.GetArray (native_raw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReadFromPngRaw (raw, len, offset, step);
			if (raw != null)
				JNIEnv.CopyArray (raw, native_raw);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='readFromPngRaw' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFromPngRaw", "([BIII)V", "GetReadFromPngRaw_arrayBIIIHandler")]
		public virtual unsafe void ReadFromPngRaw (byte[] raw, int len, int offset, int step)
		{
			const string __id = "readFromPngRaw.([BIII)V";
			// len, offset and step pass through unchanged, and only the Java implementation gives
			// them meaning. raw is copied into a new Java array for the call.
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_raw);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (step);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the local reference release sit in finally, so they happen
				// even if Java throws. A null raw skips both.
				if (raw != null) {
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
				GC.KeepAlive (raw);
			}
		}

		static Delegate cb_writeToPngRaw_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteToPngRaw_arrayBHandler ()
		{
			if (cb_writeToPngRaw_arrayB == null)
				cb_writeToPngRaw_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteToPngRaw_arrayB);
			return cb_writeToPngRaw_arrayB;
		}

		static void n_WriteToPngRaw_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_raw)
		{
			global::AR.Com.Norrarix.Pngj.ImageLineByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same handling as n_ReadFromPngRaw_arrayBIII. Bytes the managed override writes into
			// raw are copied into the Java array so the Java caller receives them.
			byte[] raw = (byte[]) JNIEnv.GetArray (native_raw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteToPngRaw (raw);
			if (raw != null)
				JNIEnv.CopyArray (raw, native_raw);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageLineByte']/method[@name='writeToPngRaw' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("writeToPngRaw", "([B)V", "GetWriteToPngRaw_arrayBHandler")]
		public virtual unsafe void WriteToPngRaw (byte[] raw)
		{
			const string __id = "writeToPngRaw.([B)V";
			// The copy back after the call is what makes bytes written by Java visible in raw.
			// Without it, the caller would see raw as it was before the call.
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
				GC.KeepAlive (raw);
			}
		}

		/// <summary>
		/// One table per type, keyed by the JNI class name. Every instance and static call above
		/// resolves its method or field through this table by the "name.signature" string, so each
		/// string must match the Java member exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/ImageLineByte", typeof (ImageLineByte));
	}
}
