/*
 * Wraps a Java PixelsWriter subclass for C#. The constructor, the FiltersPerf getter,
 * FilterAndWrite, GetRowb and the hint setters each forward to the Java member of the same name
 * through the shared _members table. The protected properties read and write Java instance fields
 * directly. Each overridable member also has a lazily cached delegate and an n_ callback, named in
 * its Register attribute, through which Java calls reach a C# override. Byte arrays cross in both
 * directions as separate Java and managed arrays whose contents are copied explicitly before and
 * after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace AR.Com.Norrarix.Pngj.Pixels
{
	[Register ("ar/com/norrarix/pngj/pixels/PixelsWriterMultiple", DoNotGenerateAcw=true)]
	public class PixelsWriterMultiple : global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter {
		/// <summary>
		/// Every member lookup below, including the field ids such as "bandNum.I", resolves against
		/// the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/PixelsWriterMultiple", typeof (PixelsWriterMultiple));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor.
		/// </summary>
		protected PixelsWriterMultiple (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register(".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PixelsWriterMultiple (global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object was attached before this body ran, and creating
			// another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imgInfo reaches the Java constructor as a zero handle.
				__args [0] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that callbacks made during construction resolve to this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo reachable until the Java constructor has returned.
				GC.KeepAlive (imgInfo);
			}
		}
		/// <summary>
		/// Null until GetGetFiltersPerfHandler first runs, then reused. The runtime asks for the
		/// handler, by the name in FiltersPerf's Register attribute, when it binds the Java method
		/// of a C# subclass that overrides FiltersPerf.
		/// </summary>
		static Delegate? cb_getFiltersPerf;
#pragma warning disable 0169
		static Delegate GetGetFiltersPerfHandler ()
		{
			if (cb_getFiltersPerf == null)
				cb_getFiltersPerf = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFiltersPerf);
			return cb_getFiltersPerf;
		}

		/// <summary>
		/// Runs when Java calls getFiltersPerf on a C# subclass. native__this is borrowed from the
		/// caller, hence DoNotTransfer, and the result returns to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFiltersPerf (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FiltersPerf);
		}
#pragma warning restore 0169

		public unsafe virtual global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance FiltersPerf {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='getFiltersPerf' and count(parameter)=0]"
			[Register ("getFiltersPerf", "()Lar/com/norrarix/pngj/pixels/FiltersPerformance;", "GetGetFiltersPerfHandler")]
			get {
				const string __id = "getFiltersPerf.()Lar/com/norrarix/pngj/pixels/FiltersPerformance;";
				// Java dispatches this virtually, so a Java override of getFiltersPerf runs.
				// TransferLocalRef lets the returned wrapper take over the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Same lazy cache as cb_getFiltersPerf, for filterAndWrite overrides.
		/// </summary>
		static Delegate? cb_filterAndWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetFilterAndWrite_arrayBHandler ()
		{
			if (cb_filterAndWrite_arrayB == null)
				cb_filterAndWrite_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FilterAndWrite_arrayB);
			return cb_filterAndWrite_arrayB;
		}

		static void n_FilterAndWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rowb)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed byte[] from the Java array, or null when Java passed null, before
			// calling the C# method.
			byte[]? rowb = (byte[]?) JNIEnv.GetArray (native_rowb, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FilterAndWrite (rowb);
			// Copies the managed contents back after the call so that in-place edits to rowb are
			// seen by the Java caller. When rowb is null there is nothing to copy.
			if (rowb != null)
				JNIEnv.CopyArray (rowb, native_rowb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='filterAndWrite' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("filterAndWrite", "([B)V", "GetFilterAndWrite_arrayBHandler")]
		protected override unsafe void FilterAndWrite (byte[]? rowb)
		{
			const string __id = "filterAndWrite.([B)V";
			// Java cannot read the managed array, so a Java byte array holding rowb's contents is
			// passed instead.
			IntPtr native_rowb = JNIEnv.NewArray (rowb);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rowb);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. Changes Java made to its array are written
				// back into rowb, then the local reference is freed, and both steps are skipped
				// when rowb is null.
				if (rowb != null) {
					JNIEnv.CopyArray (native_rowb, rowb);
					JNIEnv.DeleteLocalRef (native_rowb);
				}

				GC.KeepAlive (rowb);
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

		/// <summary>
		/// Java calls to getRowb on a C# subclass receive a new Java array built from the managed
		/// result of GetRowb.
		/// </summary>
		static IntPtr n_GetRowb (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetRowb ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='getRowb' and count(parameter)=0]"
		[Register ("getRowb", "()[B", "GetGetRowbHandler")]
		public override unsafe byte[] GetRowb ()
		{
			const string __id = "getRowb.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Builds a managed byte[] from the Java result and releases the local reference.
			// Unlike FilterAndWrite, nothing here copies later edits of the returned array back
			// into Java's array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		/// <summary>
		/// Each cb_ field from here on follows the same rule: null until its handler getter first
		/// runs, then the same delegate is returned on every later call.
		/// </summary>
		static Delegate? cb_setHintMemoryKb_I;
#pragma warning disable 0169
		static Delegate GetSetHintMemoryKb_IHandler ()
		{
			if (cb_setHintMemoryKb_I == null)
				cb_setHintMemoryKb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHintMemoryKb_I);
			return cb_setHintMemoryKb_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the C# virtual, so a managed override of SetHintMemoryKb
		/// handles the Java call.
		/// </summary>
		static void n_SetHintMemoryKb_I (IntPtr jnienv, IntPtr native__this, int hintMemoryKb)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHintMemoryKb (hintMemoryKb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='setHintMemoryKb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHintMemoryKb", "(I)V", "GetSetHintMemoryKb_IHandler")]
		public virtual unsafe void SetHintMemoryKb (int hintMemoryKb)
		{
			const string __id = "setHintMemoryKb.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hintMemoryKb);
			// No range check is made on this side. Any value, including 0 or a negative number,
			// goes to Java as a JNI int, and virtual dispatch lets a Java override receive it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		static Delegate? cb_setHintRowsPerBand_I;
#pragma warning disable 0169
		static Delegate GetSetHintRowsPerBand_IHandler ()
		{
			if (cb_setHintRowsPerBand_I == null)
				cb_setHintRowsPerBand_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHintRowsPerBand_I);
			return cb_setHintRowsPerBand_I;
		}

		static void n_SetHintRowsPerBand_I (IntPtr jnienv, IntPtr native__this, int hintRowsPerBand)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHintRowsPerBand (hintRowsPerBand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='setHintRowsPerBand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHintRowsPerBand", "(I)V", "GetSetHintRowsPerBand_IHandler")]
		public virtual unsafe void SetHintRowsPerBand (int hintRowsPerBand)
		{
			const string __id = "setHintRowsPerBand.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hintRowsPerBand);
			// As with SetHintMemoryKb, hintRowsPerBand is passed to Java unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		static Delegate? cb_setTryAdaptive_Z;
#pragma warning disable 0169
		static Delegate GetSetTryAdaptive_ZHandler ()
		{
			if (cb_setTryAdaptive_Z == null)
				cb_setTryAdaptive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTryAdaptive_Z);
			return cb_setTryAdaptive_Z;
		}

		static void n_SetTryAdaptive_Z (IntPtr jnienv, IntPtr native__this, bool tryAdaptive)
		{
			// The JNI boolean arrives already marshalled to bool by the _JniMarshal_PPZ_V delegate
			// type.
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTryAdaptive (tryAdaptive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='setTryAdaptive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTryAdaptive", "(Z)V", "GetSetTryAdaptive_ZHandler")]
		public virtual unsafe void SetTryAdaptive (bool tryAdaptive)
		{
			const string __id = "setTryAdaptive.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tryAdaptive);
			// Sends tryAdaptive as a JNI boolean through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		static Delegate? cb_setUseLz4_Z;
#pragma warning disable 0169
		static Delegate GetSetUseLz4_ZHandler ()
		{
			if (cb_setUseLz4_Z == null)
				cb_setUseLz4_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseLz4_Z);
			return cb_setUseLz4_Z;
		}

		static void n_SetUseLz4_Z (IntPtr jnienv, IntPtr native__this, bool lz4)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterMultiple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUseLz4 (lz4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/method[@name='setUseLz4' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseLz4", "(Z)V", "GetSetUseLz4_ZHandler")]
		public virtual unsafe void SetUseLz4 (bool lz4)
		{
			const string __id = "setUseLz4.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lz4);
			// Sends lz4 as a JNI boolean through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='HINT_MEMORY_DEFAULT_KB']"
		[Register ("HINT_MEMORY_DEFAULT_KB")]
		protected const int HintMemoryDefaultKb = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='bandNum']"
		[Register ("bandNum")]
		protected int BandNum {
			get {
				return _members.InstanceFields.GetInt32Value ("bandNum.I", this);
			}
			set {
				// Writes straight into the Java field with nothing cached in C#, so Java code sees
				// the new value at once.
				_members.InstanceFields.SetValue ("bandNum.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='filterBank']"
		[Register ("filterBank")]
		protected System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream> FilterBank {
			get {
				// The descriptor after the dot is an array of CompressorStream objects.
				const string __id = "filterBank.[Lar/com/norrarix/pngj/pixels/CompressorStream;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Takes over the local reference to the Java array and returns it as an IList.
				return global::Android.Runtime.JavaArray<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filterBank.[Lar/com/norrarix/pngj/pixels/CompressorStream;";
				// Builds a local reference to a Java array from value and stores it in the field.
				// The finally block frees only this local reference, since the field now holds its
				// own reference to the array.
				var __v = JavaArray<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='filteredRows']"
		[Register ("filteredRows")]
		protected System.Collections.Generic.IList<byte[]> FilteredRows {
			get {
				// [[B is the descriptor for byte[][], a Java array of byte arrays.
				const string __id = "filteredRows.[[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte[]>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filteredRows.[[B";
				// Same pattern as the FilterBank setter: a local reference is built from value,
				// stored, and freed in finally.
				var __v = JavaArray<byte[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='filteredRowTmp']"
		[Register ("filteredRowTmp")]
		protected System.Collections.Generic.IList<byte> FilteredRowTmp {
			get {
				// [B is byte[], exposed here as IList<byte>.
				const string __id = "filteredRowTmp.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filteredRowTmp.[B";
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='firstRowInThisBand']"
		[Register ("firstRowInThisBand")]
		protected int FirstRowInThisBand {
			get {
				// Like every int field here, this reads the current Java value, so two reads can
				// differ if Java code runs between them.
				return _members.InstanceFields.GetInt32Value ("firstRowInThisBand.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("firstRowInThisBand.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='hintMemoryKb']"
		[Register ("hintMemoryKb")]
		protected int HintMemoryKb {
			get {
				return _members.InstanceFields.GetInt32Value ("hintMemoryKb.I", this);
			}
			set {
				// The Java field changes directly. The hint only reaches Java code that reads
				// hintMemoryKb afterwards.
				_members.InstanceFields.SetValue ("hintMemoryKb.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='lastRowInThisBand']"
		[Register ("lastRowInThisBand")]
		protected int LastRowInThisBand {
			get {
				return _members.InstanceFields.GetInt32Value ("lastRowInThisBand.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lastRowInThisBand.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='rowInBand']"
		[Register ("rowInBand")]
		protected int RowInBand {
			get {
				// rowInBand is its own Java field and is read and written independently of
				// firstRowInThisBand and lastRowInThisBand.
				return _members.InstanceFields.GetInt32Value ("rowInBand.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rowInBand.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='rows']"
		[Register ("rows")]
		protected global::Java.Util.LinkedList Rows {
			get {
				const string __id = "rows.Ljava/util/LinkedList;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the Java LinkedList that the rows field refers to. Calls through the
				// wrapper act on that same Java list object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "rows.Ljava/util/LinkedList;";
				// Unlike the array setters, this takes a local reference to the given Java object
				// itself rather than building a new array. The reference is freed after the field
				// is set.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='rowsPerBand']"
		[Register ("rowsPerBand")]
		protected int RowsPerBand {
			get {
				return _members.InstanceFields.GetInt32Value ("rowsPerBand.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rowsPerBand.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterMultiple']/field[@name='rowsPerBandCurrent']"
		[Register ("rowsPerBandCurrent")]
		protected int RowsPerBandCurrent {
			get {
				// rowsPerBandCurrent is a Java field of its own, separate from rowsPerBand, and
				// each property reads only its own field.
				return _members.InstanceFields.GetInt32Value ("rowsPerBandCurrent.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("rowsPerBandCurrent.I", this, value);
			}
		}

	}
}
