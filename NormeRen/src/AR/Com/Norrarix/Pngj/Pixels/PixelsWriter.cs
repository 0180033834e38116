/*
 * Lets managed code drive a Java pixel-writer class through JNI. Each property and method forwards
 * to the Java member with the same name and signature through the shared _members lookup table,
 * turning arguments into JNI handles and results back into managed objects. Members that can be
 * overridden also have a static n_ callback, reached through a lazily cached delegate named in the
 * Register attribute, so that Java calls land on a managed override. Byte arrays cross the
 * boundary as copies, so the wrappers copy them back after each call to carry in-place edits
 * across in either direction. The protected field properties read and write Java instance fields
 * directly on every access, with nothing cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels
{
	[Register ("ar/com/norrarix/pngj/pixels/PixelsWriter", DoNotGenerateAcw=true)]
	public abstract partial class PixelsWriter : Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, read from the shared members table on every access rather
		/// than stored separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Gets the Java type model. Used internally.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this type's method and field lookup table, so
			// inherited plumbing resolves members against the right Java class.
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// covers. The base class compares them with the actual instance to tell this class apart
		/// from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PixelsWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object by running its ImageInfo constructor, then binds this wrapper
		/// to it.
		/// </summary>
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PixelsWriter (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this wrapper is
			// being attached to it. Going on would create a second, orphaned Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imgInfo is passed to Java as a null reference rather than rejected.
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Passing GetType() lets a managed subclass get its own Java type allocated. The
				// handle is stored before FinishCreateInstance runs the Java constructor, so any
				// callback into managed overrides during construction already finds this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo reachable until the JNI calls finish, so the collector cannot
				// release its Java reference while Java is still using it.
				global::System.GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Delegate cache for getCompression callbacks, created on the first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getCompression;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Compression. When a managed subclass is
		/// registered with Java, the delegate it returns routes Java's getCompression to
		/// n_GetCompression.
		/// </summary>
		static Delegate GetGetCompressionHandler ()
		{
			if (cb_getCompression == null)
				cb_getCompression = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCompression);
			return cb_getCompression;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking ownership of the reference,
		/// then reads Compression, which runs a managed override if one exists.
		/// </summary>
		static double n_GetCompression (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Compression;
		}
#pragma warning restore 0169

		public virtual unsafe double Compression {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getCompression' and count(parameter)=0]"
			[Register ("getCompression", "()D", "GetGetCompressionHandler")]
			get {
				// The key "name.signature" is resolved to a method ID through _members. For a
				// managed subclass, the Java implementation is called non-virtually, so a managed
				// override that calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getCompression.()D", this, null);
			}
		}

		static Delegate? cb_getDefaultFilter;
#pragma warning disable 0169
		static Delegate GetGetDefaultFilterHandler ()
		{
			if (cb_getDefaultFilter == null)
				cb_getDefaultFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultFilter);
			return cb_getDefaultFilter;
		}

		static IntPtr n_GetDefaultFilter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DefaultFilter);
		}
#pragma warning restore 0169

		protected virtual unsafe global::AR.Com.Norrarix.Pngj.FilterType DefaultFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getDefaultFilter' and count(parameter)=0]"
			[Register ("getDefaultFilter", "()Lar/com/norrarix/pngj/FilterType;", "GetGetDefaultFilterHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; the result is a managed FilterType wrapper.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultFilter.()Lar/com/norrarix/pngj/FilterType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDeflaterCompLevel;
#pragma warning disable 0169
		static Delegate GetGetDeflaterCompLevelHandler ()
		{
			if (cb_getDeflaterCompLevel == null)
				cb_getDeflaterCompLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeflaterCompLevel);
			return cb_getDeflaterCompLevel;
		}

		static IntPtr n_GetDeflaterCompLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to the Integer; a null property value comes back
			// to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.DeflaterCompLevel);
		}
#pragma warning restore 0169

		static Delegate? cb_setDeflaterCompLevel_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetDeflaterCompLevel_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDeflaterCompLevel_Ljava_lang_Integer_ == null)
				cb_setDeflaterCompLevel_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeflaterCompLevel_Ljava_lang_Integer_);
			return cb_setDeflaterCompLevel_Ljava_lang_Integer_;
		}

		static void n_SetDeflaterCompLevel_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deflaterCompLevel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of its argument reference (DoNotTransfer). A null
			// Java Integer arrives here as null.
			var deflaterCompLevel = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_deflaterCompLevel, JniHandleOwnership.DoNotTransfer);
			__this.DeflaterCompLevel = deflaterCompLevel;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer DeflaterCompLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getDeflaterCompLevel' and count(parameter)=0]"
			[Register ("getDeflaterCompLevel", "()Ljava/lang/Integer;", "GetGetDeflaterCompLevelHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeflaterCompLevel.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setDeflaterCompLevel' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setDeflaterCompLevel", "(Ljava/lang/Integer;)V", "GetSetDeflaterCompLevel_Ljava_lang_Integer_Handler")]
			set {
				// A null value is passed through to Java's setter as a null Integer.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeflaterCompLevel.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// Keeps the Integer wrapper alive until Java has read its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::AR.Com.Norrarix.Pngj.FilterType FilterType {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getFilterType' and count(parameter)=0]"
			[Register ("getFilterType", "()Lar/com/norrarix/pngj/FilterType;", "")]
			get {
				// FilterType is not virtual in C#, so this non-virtual call always reaches the
				// Java class's own getFilterType, even on a subclass.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFilterType.()Lar/com/norrarix/pngj/FilterType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setFilterType' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.FilterType']]"
			[Register ("setFilterType", "(Lar/com/norrarix/pngj/FilterType;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Non-virtual for the same reason as the getter; a null value is sent to Java
					// as null.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFilterType.(Lar/com/norrarix/pngj/FilterType;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string FiltersUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getFiltersUsed' and count(parameter)=0]"
			[Register ("getFiltersUsed", "()Ljava/lang/String;", "")]
			get {
				// GetString converts the returned Java string into a managed string and releases
				// the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFiltersUsed.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isDone;
#pragma warning disable 0169
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDone;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='isDone' and count(parameter)=0]"
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDone.()Z", this, null);
			}
		}

		public unsafe global::System.IO.Stream Os {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getOs' and count(parameter)=0]"
			[Register ("getOs", "()Ljava/io/OutputStream;", "GetGetOsHandler")]
			get {
				// The returned Java OutputStream is presented as a managed Stream.
				return OutputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOs.()Ljava/io/OutputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setOs' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("setOs", "(Ljava/io/OutputStream;)V", "")]
			set {
				// Converts the managed Stream into a Java OutputStream local reference. The
				// finally block deletes that reference after the call, because the Java side keeps
				// whatever reference it stores.
				IntPtr native_os = OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_os);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOs.(Ljava/io/OutputStream;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_os);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTotalBytesToWrite;
#pragma warning disable 0169
		static Delegate GetGetTotalBytesToWriteHandler ()
		{
			if (cb_getTotalBytesToWrite == null)
				cb_getTotalBytesToWrite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytesToWrite);
			return cb_getTotalBytesToWrite;
		}

		static long n_GetTotalBytesToWrite (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TotalBytesToWrite;
		}
#pragma warning restore 0169

		public virtual unsafe long TotalBytesToWrite {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getTotalBytesToWrite' and count(parameter)=0]"
			[Register ("getTotalBytesToWrite", "()J", "GetGetTotalBytesToWriteHandler")]
			get {
				// The long maps straight to a Java long, so no conversion or reference handling is
				// needed.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTotalBytesToWrite.()J", this, null);
			}
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Java's close is called virtually, or non-virtually when this is a managed subclass,
			// as with the other virtual members.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		static Delegate? cb_filterAndWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetFilterAndWrite_arrayBHandler ()
		{
			if (cb_filterAndWrite_arrayB == null)
				cb_filterAndWrite_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FilterAndWrite_arrayB);
			return cb_filterAndWrite_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for filterAndWrite: it wraps this, copies the Java byte array into
		/// a managed one, runs the managed override, then copies the result back.
		/// </summary>
		static void n_FilterAndWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a new managed copy of the Java array; a null Java array gives null.
			var p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FilterAndWrite (p0!);
			if (p0 != null)  {
				// Copies the managed array back into the Java array, so in-place changes made by
				// the override reach the Java caller. Without this, Java would still see the
				// original bytes.
				JNIEnv.CopyArray (p0, native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass must supply this method; Java reaches it only through
		/// n_FilterAndWrite_arrayB.
		/// </summary>
		[Register ("filterAndWrite", "([B)V", "GetFilterAndWrite_arrayBHandler")]
		protected abstract void FilterAndWrite (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='filterRowWithFilterType' and count(parameter)=4 and parameter[1][@type='ar.com.norrarix.pngj.FilterType'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("filterRowWithFilterType", "(Lar/com/norrarix/pngj/FilterType;[B[B[B)[B", "")]
		protected unsafe byte[] FilterRowWithFilterType (global::AR.Com.Norrarix.Pngj.FilterType _filterType, byte[] _rowb, byte[] _rowbprev, byte[] _rowf)
		{
			// Each managed array is copied into a new Java array before the call, so Java works on
			// copies.
			IntPtr native__rowb = JNIEnv.NewArray (_rowb);
			IntPtr native__rowbprev = JNIEnv.NewArray (_rowbprev);
			IntPtr native__rowf = JNIEnv.NewArray (_rowf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((_filterType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _filterType).Handle);
				__args [1] = new JniArgumentValue (native__rowb);
				__args [2] = new JniArgumentValue (native__rowbprev);
				__args [3] = new JniArgumentValue (native__rowf);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("filterRowWithFilterType.(Lar/com/norrarix/pngj/FilterType;[B[B[B)[B", this, __args);
				// The returned Java array is copied into a new managed array, and its local
				// reference is freed.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The copy-back runs in finally, so even if Java throws, any writes Java made to
				// the three arrays reach the caller's arrays. Null arrays have no Java copy and
				// are skipped.
				if (_rowb != null) {
					JNIEnv.CopyArray (native__rowb, _rowb);
					JNIEnv.DeleteLocalRef (native__rowb);
				}
				if (_rowbprev != null) {
					JNIEnv.CopyArray (native__rowbprev, _rowbprev);
					JNIEnv.DeleteLocalRef (native__rowbprev);
				}
				if (_rowf != null) {
					JNIEnv.CopyArray (native__rowf, _rowf);
					JNIEnv.DeleteLocalRef (native__rowf);
				}
				// All four arguments stay reachable until the Java call and the copy-back are
				// done.
				global::System.GC.KeepAlive (_filterType);
				global::System.GC.KeepAlive (_rowb);
				global::System.GC.KeepAlive (_rowbprev);
				global::System.GC.KeepAlive (_rowf);
			}
		}

		static Delegate? cb_getRowb;
#pragma warning disable 0169
		static Delegate GetGetRowbHandler ()
		{
			if (cb_getRowb == null)
				cb_getRowb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowb);
			return cb_getRowb;
		}

		static IntPtr n_GetRowb (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a new Java array. Changes made to the
			// managed array afterwards are not seen by Java.
			return JNIEnv.NewArray (__this.GetRowb ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass must supply this method; Java calls it through n_GetRowb.
		/// </summary>
		[Register ("getRowb", "()[B", "GetGetRowbHandler")]
		public abstract byte[] GetRowb ();

		/// <summary>
		/// Buflen, BytesPixel, BytesRow, CurrentRow and DeflaterStrategy each read or write the
		/// Java int field of the same name on every access. The Java object therefore always holds
		/// the current value.
		/// </summary>
		[Register ("buflen")]
		protected int Buflen {
			get {
				return _members.InstanceFields.GetInt32Value ("buflen.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("buflen.I", this, value);
			}
		}

		[Register ("bytesPixel")]
		protected int BytesPixel {
			get {
				return _members.InstanceFields.GetInt32Value ("bytesPixel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bytesPixel.I", this, value);
			}
		}

		[Register ("bytesRow")]
		protected int BytesRow {
			get {
				return _members.InstanceFields.GetInt32Value ("bytesRow.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bytesRow.I", this, value);
			}
		}

		[Register ("currentRow")]
		protected int CurrentRow {
			get {
				return _members.InstanceFields.GetInt32Value ("currentRow.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("currentRow.I", this, value);
			}
		}

		[Register ("deflaterStrategy")]
		protected int DeflaterStrategy {
			get {
				return _members.InstanceFields.GetInt32Value ("deflaterStrategy.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("deflaterStrategy.I", this, value);
			}
		}

		/// <summary>
		/// Reads the Java imgInfo field on each access and wraps the local reference it returns.
		/// </summary>
		[Register ("imgInfo")]
		protected global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceFields.GetObjectValue ("imgInfo.Lar/com/norrarix/pngj/ImageInfo;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The temporary local reference is deleted after the field is set. The Java field
				// keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imgInfo.Lar/com/norrarix/pngj/ImageInfo;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean field initdone directly.
		/// </summary>
		[Register ("initdone")]
		protected bool Initdone {
			get {
				return _members.InstanceFields.GetBooleanValue ("initdone.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("initdone.Z", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		protected unsafe void Init ()
		{
			// Init is not virtual in C#, so this non-virtual call always runs the Java class's own
			// init.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("init.()V", this, null);
		}

		static Delegate? cb_initParams;
#pragma warning disable 0169
		static Delegate GetInitParamsHandler ()
		{
			if (cb_initParams == null)
				cb_initParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitParams);
			return cb_initParams;
		}

		/// <summary>
		/// Java-to-managed entry for initParams, so a managed override of InitParams runs when Java
		/// calls it.
		/// </summary>
		static void n_InitParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitParams ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='initParams' and count(parameter)=0]"
		[Register ("initParams", "()V", "GetInitParamsHandler")]
		protected virtual unsafe void InitParams ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initParams.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='processRow' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("processRow", "([B)V", "")]
		public unsafe void ProcessRow (byte[] rowb)
		{
			// The row is copied into a new Java array; processRow runs non-virtually on the Java
			// class itself.
			IntPtr native_rowb = JNIEnv.NewArray (rowb);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rowb);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("processRow.([B)V", this, __args);
			} finally {
				// Copies the Java array back into rowb, even if the call throws, so any changes
				// Java made to the row are visible to the caller.
				if (rowb != null) {
					JNIEnv.CopyArray (native_rowb, rowb);
					JNIEnv.DeleteLocalRef (native_rowb);
				}
				global::System.GC.KeepAlive (rowb);
			}
		}

		static Delegate? cb_sendToCompressedStream_arrayB;
#pragma warning disable 0169
		static Delegate GetSendToCompressedStream_arrayBHandler ()
		{
			if (cb_sendToCompressedStream_arrayB == null)
				cb_sendToCompressedStream_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendToCompressedStream_arrayB);
			return cb_sendToCompressedStream_arrayB;
		}

		static void n_SendToCompressedStream_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rowf)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java row is copied into a new managed array, handed to the override, and copied
			// back afterwards so Java sees any in-place edits.
			var rowf = (byte[]?) JNIEnv.GetArray (native_rowf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendToCompressedStream (rowf!);
			if (rowf != null)  {
				JNIEnv.CopyArray (rowf, native_rowf);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Can be overridden from both sides: Java reaches a managed override through
		/// n_SendToCompressedStream_arrayB, and the base body calls the Java implementation.
		/// </summary>
		[Register ("sendToCompressedStream", "([B)V", "GetSendToCompressedStream_arrayBHandler")]
		protected virtual unsafe void SendToCompressedStream (byte[] rowf)
		{
			IntPtr native_rowf = JNIEnv.NewArray (rowf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rowf);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendToCompressedStream.([B)V", this, __args);
			} finally {
				if (rowf != null) {
					// Carries any Java-side changes to the row back into the managed rowf before
					// the Java copy is freed.
					JNIEnv.CopyArray (native_rowf, rowf);
					JNIEnv.DeleteLocalRef (native_rowf);
				}
				global::System.GC.KeepAlive (rowf);
			}
		}

		static Delegate? cb_setCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_;
#pragma warning disable 0169
		static Delegate GetSetCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_Handler ()
		{
			if (cb_setCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_ == null)
				cb_setCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_);
			return cb_setCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_;
		}

		static void n_SetCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compressorStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of the stream reference; a null stream arrives as
			// null and is passed on unchanged.
			var compressorStream = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream> (native_compressorStream, JniHandleOwnership.DoNotTransfer);
			__this.SetCompressorStream (compressorStream!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setCompressorStream' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.pixels.CompressorStream']]"
		[Register ("setCompressorStream", "(Lar/com/norrarix/pngj/pixels/CompressorStream;)V", "GetSetCompressorStream_Lar_com_norrarix_pngj_pixels_CompressorStream_Handler")]
		public virtual unsafe void SetCompressorStream (global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream compressorStream)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null compressorStream is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((compressorStream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compressorStream).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCompressorStream.(Lar/com/norrarix/pngj/pixels/CompressorStream;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (compressorStream);
			}
		}

		static Delegate? cb_setDeflaterStrategy_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetDeflaterStrategy_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDeflaterStrategy_Ljava_lang_Integer_ == null)
				cb_setDeflaterStrategy_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeflaterStrategy_Ljava_lang_Integer_);
			return cb_setDeflaterStrategy_Ljava_lang_Integer_;
		}

		static void n_SetDeflaterStrategy_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deflaterStrategy)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Integer from Java arrives as null and is passed to the managed setter as is.
			var deflaterStrategy = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_deflaterStrategy, JniHandleOwnership.DoNotTransfer);
			__this.SetDeflaterStrategy (deflaterStrategy!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setDeflaterStrategy' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setDeflaterStrategy", "(Ljava/lang/Integer;)V", "GetSetDeflaterStrategy_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetDeflaterStrategy (global::Java.Lang.Integer deflaterStrategy)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null deflaterStrategy is sent to Java as a null Integer.
				__args [0] = new JniArgumentValue ((deflaterStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deflaterStrategy).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeflaterStrategy.(Ljava/lang/Integer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (deflaterStrategy);
			}
		}

		static Delegate? cb_setIdatMaxSize_I;
#pragma warning disable 0169
		static Delegate GetSetIdatMaxSize_IHandler ()
		{
			if (cb_setIdatMaxSize_I == null)
				cb_setIdatMaxSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIdatMaxSize_I);
			return cb_setIdatMaxSize_I;
		}

		/// <summary>
		/// The int arrives by value from Java, so it needs no wrapping or reference handling.
		/// </summary>
		static void n_SetIdatMaxSize_I (IntPtr jnienv, IntPtr native__this, int idatMaxSize)
		{
			global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetIdatMaxSize (idatMaxSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='setIdatMaxSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIdatMaxSize", "(I)V", "GetSetIdatMaxSize_IHandler")]
		public virtual unsafe void SetIdatMaxSize (int idatMaxSize)
		{
			// No try or finally here, because the int argument holds no reference that must be
			// freed or kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (idatMaxSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdatMaxSize.(I)V", this, __args);
		}

		/// <summary>
		/// Single lookup table for the Java class, shared by every member of this type. It caches
		/// the class and the method and field IDs keyed by the "name.signature" strings used above,
		/// and is built when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/PixelsWriter", typeof (PixelsWriter));
	}
}
