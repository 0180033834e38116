/*
 * Lets managed code call a Java object's methods through JNI. Each public member builds JNI
 * argument values, invokes the Java method named by its id string through the static _members
 * table, and converts any result back to a managed value. The static n_ methods carry calls the
 * other way. When Java calls an overridable method on an object whose peer is a managed subclass,
 * the runtime uses the delegate from the matching Get...Handler method, which finds the managed
 * peer and calls its virtual member. Arrays cross the boundary as copies, so every array-taking
 * member copies the array back after the call and changes made on the far side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {

	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/FiltersPerformance", DoNotGenerateAcw=true)]
	public class FiltersPerformance : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/field[@name='FILTER_WEIGHTS_DEFAULT']"
		[Register ("FILTER_WEIGHTS_DEFAULT")]
		public static global::System.Collections.Generic.IList<double> FilterWeightsDefault {
			get {
				// Reads the static Java field whose JNI type "[D" is a double array on every get,
				// and wraps the returned reference as a list. TransferLocalRef hands the local
				// reference to the wrapper so it is released with it.
				return global::Android.Runtime.JavaArray<double>.FromJniHandle (_members.StaticFields.GetObjectValue ("FILTER_WEIGHTS_DEFAULT.[D").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class this type binds. It is declared with new, so it hides any
		/// member of the same name on the base class.
		/// </summary>
		internal static new IntPtr 	class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getPreferred callback. It stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_getPreferred;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and keeps it in the static field, so later
		/// requests reuse it. The static reference also keeps the delegate alive while Java can
		/// still call it.
		/// </summary>
		static Delegate GetGetPreferredHandler ()
		{
			if (cb_getPreferred == null)
				cb_getPreferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreferred);
			return cb_getPreferred;
		}

		static IntPtr n_GetPreferred (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the calling Java frame. The
			// managed result is then turned into a new local reference that Java can return.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Preferred);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1416:Validate platform compatibility", Justification = "https://github.com/dotnet/android/issues/7379")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.FilterType? Preferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='getPreferred' and count(parameter)=0]"
			[Register ("getPreferred", "()Lar/com/norrarix/pngj/FilterType;", "GetGetPreferredHandler")]
			get {
				// The id is the Java method name plus its JNI signature: no parameters, returning
				// an object of the FilterType class.
				const string __id = "getPreferred.()Lar/com/norrarix/pngj/FilterType;";
				// A virtual invocation, so a Java subclass override of getPreferred is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper object, so it
				// is not leaked.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the computeAbsFromHistogram callback, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_computeAbsFromHistogram;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then returns the cached one, the same pattern as the other
		/// handlers.
		/// </summary>
		static Delegate GetComputeAbsFromHistogramHandler ()
		{
			if (cb_computeAbsFromHistogram == null)
				cb_computeAbsFromHistogram = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_ComputeAbsFromHistogram);
			return cb_computeAbsFromHistogram;
		}

		static double n_ComputeAbsFromHistogram (IntPtr jnienv, IntPtr native__this)
		{
			// A double crosses JNI by value, so the managed result is returned with no conversion
			// or reference handling.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ComputeAbsFromHistogram ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='computeAbsFromHistogram' and count(parameter)=0]"
		[Register ("computeAbsFromHistogram", "()D", "GetComputeAbsFromHistogramHandler")]
		public virtual unsafe double ComputeAbsFromHistogram ()
		{
			// The signature "()D" means no parameters and a double result, so null is passed in
			// place of an argument array.
			const string __id = "computeAbsFromHistogram.()D";
			// The try/finally has nothing to release, because no array or object is marshaled
			// here.
			try {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='computeEntropyFromHistogram' and count(parameter)=0]"
		[Register ("computeEntropyFromHistogram", "()D", "")]
		public unsafe double ComputeEntropyFromHistogram ()
		{
			// The Register attribute names no handler for this method, so Java cannot route a call
			// to a managed override of it.
			const string __id = "computeEntropyFromHistogram.()D";
			try {
				// A non-virtual invocation always runs the Java class's own
				// computeEntropyFromHistogram, even when the peer is a subclass.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the computeHistogram callback taking a byte array.
		/// </summary>
		static Delegate cb_computeHistogram_arrayB;
#pragma warning disable 0169
		static Delegate GetComputeHistogram_arrayBHandler ()
		{
			if (cb_computeHistogram_arrayB == null)
				cb_computeHistogram_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ComputeHistogram_arrayB);
			return cb_computeHistogram_arrayB;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ComputeHistogram.
		/// </summary>
		static void n_ComputeHistogram_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rowff)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array, so the override works on a
			// copy.
			byte[]? rowff = (byte[]?) JNIEnv.GetArray (native_rowff, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ComputeHistogram (rowff);
			// Writes the override's changes to the copy back into the Java array. This step is
			// skipped when Java passed null.
			if (rowff != null)
				JNIEnv.CopyArray (rowff, native_rowff);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='computeHistogram' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("computeHistogram", "([B)V", "GetComputeHistogram_arrayBHandler")]
		public virtual unsafe void ComputeHistogram (byte[]? rowff)
		{
			const string __id = "computeHistogram.([B)V";
			// Makes a Java copy of the managed array, so the Java method sees the caller's bytes.
			IntPtr native_rowff = JNIEnv.NewArray (rowff);
			try {
				// One slot on the stack holds the single JNI argument. It lives only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rowff);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs in finally, so even if the Java method throws, Java-side changes are copied
				// back into rowff and the local reference is freed. With a null array there is
				// nothing to copy or free.
				if (rowff != null) {
					JNIEnv.CopyArray (native_rowff, rowff);
					JNIEnv.DeleteLocalRef (native_rowff);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (rowff);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='computeHistogramForFilter' and count(parameter)=3 and parameter[1][@type='ar.com.norrarix.pngj.FilterType'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("computeHistogramForFilter", "(Lar/com/norrarix/pngj/FilterType;[B[B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1416:Validate platform compatibility", Justification = "https://github.com/dotnet/android/issues/7379")]
		public unsafe void ComputeHistogramForFilter (global::AR.Com.Norrarix.Pngj.FilterType? filterType, byte[]? rowb, byte[]? rowbprev)
		{
			// Signature: a FilterType object and two byte arrays, returning void.
			const string __id = "computeHistogramForFilter.(Lar/com/norrarix/pngj/FilterType;[B[B)V";
			// Each array gets its own Java copy. Both are copied back and released separately in
			// finally.
			IntPtr native_rowb = JNIEnv.NewArray (rowb);
			IntPtr native_rowbprev = JNIEnv.NewArray (rowbprev);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null filterType is passed to Java as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue ((filterType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterType).Handle);
				__args [1] = new JniArgumentValue (native_rowb);
				__args [2] = new JniArgumentValue (native_rowbprev);
				// Non-virtual, and no handler is registered, so the Java class's own
				// computeHistogramForFilter always runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen per array. A null rowb or rowbprev is skipped
				// independently of the other.
				if (rowb != null) {
					JNIEnv.CopyArray (native_rowb, rowb);
					JNIEnv.DeleteLocalRef (native_rowb);
				}
				if (rowbprev != null) {
					JNIEnv.CopyArray (native_rowbprev, rowbprev);
					JNIEnv.DeleteLocalRef (native_rowbprev);
				}
				// Keeps the managed filterType and arrays alive until Java is done with their
				// handles.
				global::System.GC.KeepAlive (filterType);
				global::System.GC.KeepAlive (rowb);
				global::System.GC.KeepAlive (rowbprev);
			}
		}

		/// <summary>
		/// Cached delegate for the setFilterWeights callback taking a double array.
		/// </summary>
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
			global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java double array into a managed array before calling the override.
			double[]? weights = (double[]?) JNIEnv.GetArray (native_weights, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.SetFilterWeights (weights);
			// Any changes the override makes to the weights are written back into the Java array.
			if (weights != null)
				JNIEnv.CopyArray (weights, native_weights);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='setFilterWeights' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("setFilterWeights", "([D)V", "GetSetFilterWeights_arrayDHandler")]
		public virtual unsafe void SetFilterWeights (double[]? weights)
		{
			const string __id = "setFilterWeights.([D)V";
			// Java copy of the weights. The Java method may change it, and finally copies those
			// changes back into the caller's array.
			IntPtr native_weights = JNIEnv.NewArray (weights);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_weights);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. The copy and release are skipped when weights
				// is null.
				if (weights != null) {
					JNIEnv.CopyArray (native_weights, weights);
					JNIEnv.DeleteLocalRef (native_weights);
				}
				global::System.GC.KeepAlive (weights);
			}
		}

		/// <summary>
		/// Cached delegate for the setPreferenceForNone callback.
		/// </summary>
		static Delegate cb_setPreferenceForNone_D;
#pragma warning disable 0169
		static Delegate GetSetPreferenceForNone_DHandler ()
		{
			if (cb_setPreferenceForNone_D == null)
				cb_setPreferenceForNone_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPreferenceForNone_D);
			return cb_setPreferenceForNone_D;
		}

		static void n_SetPreferenceForNone_D (IntPtr jnienv, IntPtr native__this, double preferenceForNone)
		{
			// The double arrives by value, so the peer is found and the override is called with no
			// extra marshaling.
			global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetPreferenceForNone (preferenceForNone);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='setPreferenceForNone' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPreferenceForNone", "(D)V", "GetSetPreferenceForNone_DHandler")]
		public virtual unsafe void SetPreferenceForNone (double preferenceForNone)
		{
			// Signature "(D)V" means one double parameter and no result.
			const string __id = "setPreferenceForNone.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A double argument needs no reference handling, so finally has nothing to do.
				__args [0] = new JniArgumentValue (preferenceForNone);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the tuneMemory callback.
		/// </summary>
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
			// Forwards the double m unchanged to the managed TuneMemory of the peer found for the
			// Java object.
			global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TuneMemory (m);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='tuneMemory' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("tuneMemory", "(D)V", "GetTuneMemory_DHandler")]
		public virtual unsafe void TuneMemory (double m)
		{
			// Signature "(D)V" means one double parameter and no result.
			const string __id = "tuneMemory.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (m);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the updateFromFiltered callback.
		/// </summary>
		static Delegate cb_updateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI;
#pragma warning disable 0169
		static Delegate GetUpdateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBIHandler ()
		{
			if (cb_updateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI == null)
				cb_updateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI);
			return cb_updateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI;
		}

		static void n_UpdateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ftype, IntPtr native_rowff, int rown)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java FilterType argument without taking ownership, because the calling
			// frame owns it.
			global::AR.Com.Norrarix.Pngj.FilterType? ftype = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (native_ftype, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java byte array. Changes to it are copied back after the
			// override returns.
			byte[]? rowff = (byte[]?) JNIEnv.GetArray (native_rowff, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// rown is an int and arrives by value.
			__this.UpdateFromFiltered (ftype, rowff, rown);
			if (rowff != null)
				JNIEnv.CopyArray (rowff, native_rowff);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='updateFromFiltered' and count(parameter)=3 and parameter[1][@type='ar.com.norrarix.pngj.FilterType'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("updateFromFiltered", "(Lar/com/norrarix/pngj/FilterType;[BI)V", "GetUpdateFromFiltered_Lar_com_norrarix_pngj_FilterType_arrayBIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1416:Validate platform compatibility", Justification = "https://github.com/dotnet/android/issues/7379")]
		public virtual unsafe void UpdateFromFiltered (global::AR.Com.Norrarix.Pngj.FilterType? ftype, byte[]? rowff, int rown)
		{
			const string __id = "updateFromFiltered.(Lar/com/norrarix/pngj/FilterType;[BI)V";
			// Java copy of rowff, released in finally.
			IntPtr native_rowff = JNIEnv.NewArray (rowff);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null ftype is sent as a zero handle.
				__args [0] = new JniArgumentValue ((ftype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ftype).Handle);
				__args [1] = new JniArgumentValue (native_rowff);
				// rown is passed unchanged as a JNI int.
				__args [2] = new JniArgumentValue (rown);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side changes back into rowff and frees the local reference, only
				// when rowff is not null.
				if (rowff != null) {
					JNIEnv.CopyArray (native_rowff, rowff);
					JNIEnv.DeleteLocalRef (native_rowff);
				}
				global::System.GC.KeepAlive (ftype);
				global::System.GC.KeepAlive (rowff);
			}
		}

		/// <summary>
		/// Cached delegate for the updateFromRaw callback.
		/// </summary>
		static Delegate cb_updateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI;
#pragma warning disable 0169
		static Delegate GetUpdateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBIHandler ()
		{
			if (cb_updateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI == null)
				cb_updateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI);
			return cb_updateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI;
		}

		static void n_UpdateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_ftype, IntPtr native_rowb, IntPtr native_rowbprev, int rown)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.FiltersPerformance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The FilterType wrapper is obtained without taking ownership of the caller's
			// reference.
			global::AR.Com.Norrarix.Pngj.FilterType? ftype = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (native_ftype, JniHandleOwnership.DoNotTransfer);
			// Both byte arrays are copied into managed arrays before the override runs.
			byte[]? rowb = (byte[]?) JNIEnv.GetArray (native_rowb, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? rowbprev = (byte[]?) JNIEnv.GetArray (native_rowbprev, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateFromRaw (ftype, rowb, rowbprev, rown);
			// Each array is copied back into its Java original on its own, and only when it is not
			// null.
			if (rowb != null)
				JNIEnv.CopyArray (rowb, native_rowb);
			if (rowbprev != null)
				JNIEnv.CopyArray (rowbprev, native_rowbprev);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/method[@name='updateFromRaw' and count(parameter)=4 and parameter[1][@type='ar.com.norrarix.pngj.FilterType'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("updateFromRaw", "(Lar/com/norrarix/pngj/FilterType;[B[BI)V", "GetUpdateFromRaw_Lar_com_norrarix_pngj_FilterType_arrayBarrayBIHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1416:Validate platform compatibility", Justification = "https://github.com/dotnet/android/issues/7379")]
		public virtual unsafe void UpdateFromRaw (global::AR.Com.Norrarix.Pngj.FilterType? ftype, byte[]? rowb, byte[]? rowbprev, int rown)
		{
			const string __id = "updateFromRaw.(Lar/com/norrarix/pngj/FilterType;[B[BI)V";
			// Separate Java copies of the two arrays. Each is copied back and released in finally.
			IntPtr native_rowb = JNIEnv.NewArray (rowb);
			IntPtr native_rowbprev = JNIEnv.NewArray (rowbprev);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Argument order must match the JNI signature: FilterType, byte array, byte array,
				// int.
				__args [0] = new JniArgumentValue ((ftype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ftype).Handle);
				__args [1] = new JniArgumentValue (native_rowb);
				__args [2] = new JniArgumentValue (native_rowbprev);
				__args [3] = new JniArgumentValue (rown);
				// A virtual invocation, so a Java subclass override of updateFromRaw runs if there
				// is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back runs even if Java throws. A null rowb or rowbprev is skipped on its
				// own.
				if (rowb != null) {
					JNIEnv.CopyArray (native_rowb, rowb);
					JNIEnv.DeleteLocalRef (native_rowb);
				}
				if (rowbprev != null) {
					JNIEnv.CopyArray (native_rowbprev, rowbprev);
					JNIEnv.DeleteLocalRef (native_rowbprev);
				}
				// Keeps all managed arguments alive until Java has finished with the handles taken
				// from them.
				global::System.GC.KeepAlive (ftype);
				global::System.GC.KeepAlive (rowb);
				global::System.GC.KeepAlive (rowbprev);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='FiltersPerformance']/constructor[@name='FiltersPerformance' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe FiltersPerformance (global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the peer is bound to a Java object and the constructor
			// returns, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null imgInfo is sent as a zero handle.
				__args [0] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				// The reference from StartCreateInstance is bound to this peer before
				// FinishCreateInstance, so the peer has its handle when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imgInfo alive until the Java constructor has used its handle.
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type. Every static field read and every method
		/// call in this class looks up its member through this one shared object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/FiltersPerformance", typeof (FiltersPerformance));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this peer takes
		/// ownership of that reference.
		/// </summary>
		protected FiltersPerformance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
