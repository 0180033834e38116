/*
 * Wraps the Java class PixelsWriterDefault so managed code can create it, read and write its
 * protected instance fields, and call its methods through JNI. Each field property looks up the
 * Java field by name and JNI type code on every access, so no field value is held on the managed
 * side. Each method has two paths. Managed calls go to Java through the shared _members table.
 * Java calls come back through a static delegate, made on first request, whose n_ handler finds
 * the managed peer and runs its virtual method, so a managed subclass can override the Java
 * behavior. Array arguments travel in temporary Java arrays and are copied back after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {

	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/PixelsWriterDefault", DoNotGenerateAcw=true)]
	public class PixelsWriterDefault : global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter {

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='adaptMaxSkip']"
		[Register ("adaptMaxSkip")]
		protected int AdaptMaxSkip {
			get {
				return _members.InstanceFields.GetInt32Value ("adaptMaxSkip.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("adaptMaxSkip.I", this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='adaptNextRow']"
		[Register ("adaptNextRow")]
		protected int AdaptNextRow {
			get {
				return _members.InstanceFields.GetInt32Value ("adaptNextRow.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("adaptNextRow.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='adaptSkipIncreaseFactor']"
		[Register ("adaptSkipIncreaseFactor")]
		protected double AdaptSkipIncreaseFactor {
			get {
				// D is the JNI type code for double, so this field is read and written as a 64-bit
				// floating point value.
				return _members.InstanceFields.GetDoubleValue ("adaptSkipIncreaseFactor.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("adaptSkipIncreaseFactor.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='adaptSkipIncreaseSinceRow']"
		[Register ("adaptSkipIncreaseSinceRow")]
		protected int AdaptSkipIncreaseSinceRow {
			get {
				return _members.InstanceFields.GetInt32Value ("adaptSkipIncreaseSinceRow.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("adaptSkipIncreaseSinceRow.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='curfilterType']"
		[Register ("curfilterType")]
		protected global::AR.Com.Norrarix.Pngj.FilterType CurfilterType {
			get {
				// The field's object reference is handed to the returned peer with
				// TransferLocalRef, so the read leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (_members.InstanceFields.GetObjectValue ("curfilterType.Lar/com/norrarix/pngj/FilterType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a short-lived local JNI reference just for this store. The
				// finally block deletes it even if SetValue throws, so repeated sets do not fill
				// the JNI local reference table.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("curfilterType.Lar/com/norrarix/pngj/FilterType;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='filtersPerformance']"
		[Register ("filtersPerformance")]
		protected global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance FiltersPerformance {
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (_members.InstanceFields.GetObjectValue ("filtersPerformance.Lar/com/norrarix/pngj/pixels/FiltersPerformance;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("filtersPerformance.Lar/com/norrarix/pngj/pixels/FiltersPerformance;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='rowb']"
		[Register ("rowb")]
		protected IList<byte> Rowb {
			get {
				// [B is the JNI signature of byte[]; the local reference to the Java array passes
				// to the returned list wrapper through TransferLocalRef.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("rowb.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the object setters: build a local Java array from the list,
				// store it in the field, then delete the local reference in finally.
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowb.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='rowbfilter']"
		[Register ("rowbfilter")]
		protected IList<byte> Rowbfilter {
			get {
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("rowbfilter.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowbfilter.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/field[@name='rowbprev']"
		[Register ("rowbprev")]
		protected IList<byte> Rowbprev {
			get {
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("rowbprev.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowbprev.[B", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// JNI handle of the Java class, taken from the member table; ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One shared table maps member names and JNI signatures to this class's Java field and
		/// method IDs. Every property and method here goes through it, and it is built once, when
		/// the type is first used.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/PixelsWriterDefault", typeof (PixelsWriterDefault));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this tells the runtime which Java class and managed type these
			// members belong to, so a call made on a managed subclass can be told apart from one
			// on this exact type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes ownership of the reference.
		/// </summary>
		protected PixelsWriterDefault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/constructor[@name='PixelsWriterDefault' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PixelsWriterDefault (global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is now building its managed peer, so a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imgInfo is passed to Java as a null reference, and the Java constructor
				// decides what that means.
				__args [0] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Creation is split in steps. StartCreateInstance allocates the Java object for
				// the runtime type of this, and SetHandle binds it to this peer. Only then does
				// FinishCreateInstance run the Java constructor, so callbacks raised during
				// construction already find the managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo reachable until the Java constructor returns, so the handle placed
				// in __args is not released by a collection during the call.
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Cached delegate for the callback from Java into managed code; it is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_decideCurFilterType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DecideCurFilterType; the runtime calls it when it
		/// binds the Java method to managed code.
		/// </summary>
		static Delegate GetDecideCurFilterTypeHandler ()
		{
			if (cb_decideCurFilterType == null)
				cb_decideCurFilterType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DecideCurFilterType);
			return cb_decideCurFilterType;
		}

		static void n_DecideCurFilterType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the
			// reference, which still belongs to the JNI caller.
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so an override in a managed subclass runs when Java invokes
			// decideCurFilterType.
			__this.DecideCurFilterType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='decideCurFilterType' and count(parameter)=0]"
		[Register ("decideCurFilterType", "()V", "GetDecideCurFilterTypeHandler")]
		protected virtual unsafe void DecideCurFilterType ()
		{
			// Calls the Java method decideCurFilterType; the null argument pointer stands for an
			// empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("decideCurFilterType.()V", this, null);
		}

		static Delegate cb_filterAndWrite_arrayB;
#pragma warning disable 0169
		static Delegate GetFilterAndWrite_arrayBHandler ()
		{
			if (cb_filterAndWrite_arrayB == null)
				cb_filterAndWrite_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FilterAndWrite_arrayB);
			return cb_filterAndWrite_arrayB;
		}

		static void n_FilterAndWrite_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rowb)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java array argument as a managed byte array, or gives null when Java
			// passed null.
			byte[]? rowb = (byte[]?) JNIEnv.GetArray (native_rowb, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FilterAndWrite (rowb);
			// The managed override may change the row bytes, so they are copied back into the Java
			// array before control returns to the Java caller. This step is skipped when the
			// argument was null.
			if (rowb != null)
				JNIEnv.CopyArray (rowb, native_rowb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='filterAndWrite' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("filterAndWrite", "([B)V", "GetFilterAndWrite_arrayBHandler")]
		protected override unsafe void FilterAndWrite (byte[] rowb)
		{
			// The managed row is copied into a new local Java array because Java code cannot read
			// a managed array directly.
			var native_rowb = JNIEnv.NewArray (rowb);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rowb);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("filterAndWrite.([B)V", this, __args);
			} finally {
				if (rowb != null) {
					// Copies whatever the Java method wrote into the array back into the caller's
					// rowb, then frees the local reference. With a null rowb there is nothing to
					// copy.
					JNIEnv.CopyArray (native_rowb, rowb);
					JNIEnv.DeleteLocalRef (native_rowb);
				}
				// Keeps rowb alive until the copy-back has finished.
				GC.KeepAlive (rowb);
			}
		}

		static Delegate cb_getRowb;
#pragma warning disable 0169
		static Delegate GetGetRowbHandler ()
		{
			if (cb_getRowb == null)
				cb_getRowb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowb);
			return cb_getRowb;
		}

		static IntPtr n_GetRowb (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a Java array, so the managed result of GetRowb is turned into a new
			// Java array, and its local reference becomes the return value.
			return JNIEnv.NewArray (__this.GetRowb ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='getRowb' and count(parameter)=0]"
		[Register ("getRowb", "()[B", "GetGetRowbHandler")]
		public override unsafe byte[] GetRowb ()
		{
			// ()[B means no arguments and a byte[] result; TransferLocalRef lets the conversion
			// release the local reference that the call returned.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRowb.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_setFilterWeights_arrayD;
#pragma warning disable 0169
		static Delegate GetSetFilterWeights_arrayDHandler ()
		{
			if (cb_setFilterWeights_arrayD == null)
				cb_setFilterWeights_arrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterWeights_arrayD);
			return cb_setFilterWeights_arrayD;
		}

		static void n_SetFilterWeights_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_weights)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Weights arrive as a Java double[] (signature [D) and are wrapped for the managed
			// override. Any changes are copied back afterwards, as in filterAndWrite.
			double[]? weights = (double[]?) JNIEnv.GetArray (native_weights, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.SetFilterWeights (weights);
			if (weights != null)
				JNIEnv.CopyArray (weights, native_weights);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='setFilterWeights' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("setFilterWeights", "([D)V", "GetSetFilterWeights_arrayDHandler")]
		public virtual unsafe void SetFilterWeights (double[]? weights)
		{
			// Same round trip as FilterAndWrite, for a nullable double array: the values go into a
			// Java array, are copied back after the call, and the local reference is freed.
			var native_weights = JNIEnv.NewArray (weights);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_weights);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFilterWeights.([D)V", this, __args);
			} finally {
				if (weights != null) {
					JNIEnv.CopyArray (native_weights, weights);
					JNIEnv.DeleteLocalRef (native_weights);
				}
				GC.KeepAlive (weights);
			}
		}

		static Delegate cb_setPreferenceForNone_D;
#pragma warning disable 0169
		static Delegate GetSetPreferenceForNone_DHandler ()
		{
			if (cb_setPreferenceForNone_D == null)
				cb_setPreferenceForNone_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPreferenceForNone_D);
			return cb_setPreferenceForNone_D;
		}

		/// <summary>
		/// A double crosses JNI by value, so it needs no array conversion and no copy back.
		/// </summary>
		static void n_SetPreferenceForNone_D (IntPtr jnienv, IntPtr native__this, double preferenceForNone)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPreferenceForNone (preferenceForNone);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='setPreferenceForNone' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPreferenceForNone", "(D)V", "GetSetPreferenceForNone_DHandler")]
		public virtual unsafe void SetPreferenceForNone (double preferenceForNone)
		{
			// One argument slot on the stack; the signature (D)V tells JNI to read it as a double
			// and expect no return value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preferenceForNone);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreferenceForNone.(D)V", this, __args);
		}

		static Delegate cb_tuneMemory_D;
#pragma warning disable 0169
		static Delegate GetTuneMemory_DHandler ()
		{
			if (cb_tuneMemory_D == null)
				cb_tuneMemory_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_TuneMemory_D);
			return cb_tuneMemory_D;
		}

		static void n_TuneMemory_D (IntPtr jnienv, IntPtr native__this, double m)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriterDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TuneMemory (m);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriterDefault']/method[@name='tuneMemory' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("tuneMemory", "(D)V", "GetTuneMemory_DHandler")]
		public virtual unsafe void TuneMemory (double m)
		{
			// Same single-double argument pattern as SetPreferenceForNone.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (m);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("tuneMemory.(D)V", this, __args);
		}

	}
}
