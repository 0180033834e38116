/*
 * Exposes a Java PNG-writer object to managed code, and lets Java call back into managed overrides
 * of its virtual methods. In the managed-to-Java direction, each public member packs its arguments
 * into a stack array of JniArgumentValue, turning a null object into a null handle. It then calls
 * the Java method through the shared _members table, keyed by a "name.signature" id, and wraps any
 * returned local reference with TransferLocalRef. In the Java-to-managed direction, the Register
 * attribute on a member names a static Get…Handler method, which builds and caches a delegate to
 * an n_ method. That n_ method finds the managed peer for the Java "this" and calls the virtual
 * member, so a managed subclass's override runs. The constructors create the Java object in two
 * steps, and the handle is stored between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	/// <summary>
	/// Binds this type to the existing Java class ar/com/norrarix/pngj/PngWriter; DoNotGenerateAcw
	/// means no Java wrapper class is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngWriter", DoNotGenerateAcw=true)]
	public class PngWriter : global::Java.Lang.Object, global::Java.IO.ICloseable {
		/// <summary>
		/// Shared by every member: it resolves and caches the Java class plus the method and field
		/// ids looked up through the "name.signature" strings below, so each id is looked up once
		/// per type rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngWriter", typeof (PngWriter));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same shared member table the instance
		/// members use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when the runtime wraps a Java object that already exists, for example one returned
		/// from a Java call; transfer says whether this wrapper takes over the given reference or
		/// only borrows it.
		/// </summary>
		protected PngWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for the getChunksList callback; null until GetGetChunksListHandler first
		/// runs, then reused for every later registration.
		/// </summary>
		static Delegate? cb_getChunksList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ChunksList's Register attribute; the runtime asks for it when Java
		/// needs a native entry point for getChunksList on a managed subclass.
		/// </summary>
		static Delegate GetGetChunksListHandler ()
		{
			if (cb_getChunksList == null)
				cb_getChunksList = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChunksList));
			return cb_getChunksList;
		}

		/// <summary>
		/// Java-to-managed entry: the JNI caller owns native__this, so it is wrapped with
		/// DoNotTransfer; the virtual ChunksList property then runs, which reaches an override if
		/// the instance is a managed subclass.
		/// </summary>
		static IntPtr n_GetChunksList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a fresh local reference, which the JNI
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.ChunksList);
		}
#pragma warning restore 0169

		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite? ChunksList {
			[global::Android.Runtime.RegisterAttribute ("getChunksList", "()Lar/com/norrarix/pngj/chunks/ChunksListForWrite;", "GetGetChunksListHandler")]
			get {
				const string __id = "getChunksList.()Lar/com/norrarix/pngj/chunks/ChunksListForWrite;";
				        // Calls getChunksList with no arguments (null argument pointer); virtual
				        // invocation lets a Java-side override of the method take effect.
				        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the returned local reference, so
				// none is left behind; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (__rm. Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getDebuginfo callback, filled on first request.
		/// </summary>
		static Delegate? cb_getDebuginfo;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Debuginfo, named in its Register attribute.
		/// </summary>
		static Delegate GetGetDebuginfoHandler ()
		{
			if (cb_getDebuginfo == null)
				cb_getDebuginfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDebuginfo));
			return cb_getDebuginfo;
		}

		/// <summary>
		/// Wraps the Java caller's object without taking its reference, then asks the managed
		/// property for the string.
		/// </summary>
		static IntPtr n_GetDebuginfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string handle for the caller.
			return JNIEnv.NewString (__this.Debuginfo);
		}
#pragma warning restore 0169

		public virtual unsafe string? Debuginfo {
			[global::Android.Runtime.RegisterAttribute ("getDebuginfo", "()Ljava/lang/String;", "GetGetDebuginfoHandler")]
			get {
				const string __id = "getDebuginfo.()Ljava/lang/String;";
				// The Java method returns a String object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getMetadata callback.
		/// </summary>
		static Delegate? cb_getMetadata;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Metadata, named in its Register attribute.
		/// </summary>
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMetadata));
			return cb_getMetadata;
		}

		/// <summary>
		/// Bridges a Java call of getMetadata on a managed subclass to the managed Metadata
		/// property.
		/// </summary>
		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngMetadata? Metadata {
			[global::Android.Runtime.RegisterAttribute ("getMetadata", "()Lar/com/norrarix/pngj/chunks/PngMetadata;", "GetGetMetadataHandler")]
			get {
				const string __id = "getMetadata.()Lar/com/norrarix/pngj/chunks/PngMetadata;";
				        // Reads the metadata object from Java on each access; nothing is cached on
				        // the managed side.
				        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference; a Java null gives a managed null.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (__rm. Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Neither virtual nor registered with a connector, so managed code cannot override it and
		/// Java has no callback path to it.
		/// </summary>
		public unsafe global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter? PixelsWriter {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/method[@name='getPixelsWriter' and count(parameter)=0]"
			[Register ("getPixelsWriter", "()Lar/com/norrarix/pngj/pixels/PixelsWriter;", "")]
			get {
			const string __id = "getPixelsWriter.()Lar/com/norrarix/pngj/pixels/PixelsWriter;";

				// Non-virtual invocation runs PngWriter's own getPixelsWriter, skipping any Java
				// subclass override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (__rm. Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the close callback.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Close, named in its Register attribute.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Close));
			return cb_close;
		}

		/// <summary>
		/// Java calling close() on a managed subclass lands here and is routed to the managed Close
		/// override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// The finally block is empty: with no object arguments there is nothing to keep alive.
			try {
				// Closing is done entirely by the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the computeCompressionRatio callback.
		/// </summary>
		static Delegate? cb_computeCompressionRatio;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ComputeCompressionRatio; its delegate type returns a double.
		/// </summary>
		static Delegate GetComputeCompressionRatioHandler ()
		{
			if (cb_computeCompressionRatio == null)
				cb_computeCompressionRatio = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_ComputeCompressionRatio));
			return cb_computeCompressionRatio;
		}

		/// <summary>
		/// Returns the managed result directly as a JNI double; no reference handling is needed for
		/// a primitive.
		/// </summary>
		static double n_ComputeCompressionRatio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ComputeCompressionRatio ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("computeCompressionRatio", "()D", "GetComputeCompressionRatioHandler")]
		public virtual unsafe double ComputeCompressionRatio ()
		{
			const string __id = "computeCompressionRatio.()D";
			try {
				// The Java double comes back unchanged as a managed double.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument copyChunksFrom overload; each overload has its own
		/// cache because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CopyChunksFrom(ChunksList) overload.
		/// </summary>
		static Delegate GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Handler ()
		{
			if (cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_ == null)
				cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_));
			return cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_;
		}

		/// <summary>
		/// Java-to-managed entry for copyChunksFrom(ChunksList).
		/// </summary>
		static void n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here: a null chunks reference from Java arrives as null
			// in the managed override.
			var chunks = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (native_chunks, JniHandleOwnership.DoNotTransfer);
			__this.CopyChunksFrom (chunks);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("copyChunksFrom", "(Lar/com/norrarix/pngj/chunks/ChunksList;)V", "GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Handler")]
		public virtual unsafe void CopyChunksFrom (global::AR.Com.Norrarix.Pngj.Chunks.ChunksList? chunks)
		{
			const string __id = "copyChunksFrom.(Lar/com/norrarix/pngj/chunks/ChunksList;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null list is passed as a null handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((chunks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunks).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper, and with it its Java reference, alive until the Java
				// call has used the handle.
				GC.KeepAlive (chunks);
			}
		}

		/// <summary>
		/// Delegate cache for the copyChunksFrom overload that takes a predicate.
		/// </summary>
		static Delegate? cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CopyChunksFrom(ChunksList, IChunkPredicate).
		/// </summary>
		static Delegate GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_Handler ()
		{
			if (cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_ == null)
				cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_));
			return cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_;
		}

		/// <summary>
		/// Both object arguments are borrowed from the JNI caller (DoNotTransfer) and either may be
		/// null.
		/// </summary>
		static void n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunks, IntPtr native_predicate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chunks = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (native_chunks, JniHandleOwnership.DoNotTransfer);
			// The predicate is wrapped through the managed interface type IChunkPredicate.
			var predicate = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate> (native_predicate, JniHandleOwnership.DoNotTransfer);
			__this.CopyChunksFrom (chunks, predicate);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("copyChunksFrom", "(Lar/com/norrarix/pngj/chunks/ChunksList;Lar/com/norrarix/pngj/chunks/ChunkPredicate;)V", "GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_Lar_com_norrarix_pngj_chunks_ChunkPredicate_Handler")]
		public virtual unsafe void CopyChunksFrom (global::AR.Com.Norrarix.Pngj.Chunks.ChunksList? chunks, global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate? predicate)
		{
			const string __id = "copyChunksFrom.(Lar/com/norrarix/pngj/chunks/ChunksList;Lar/com/norrarix/pngj/chunks/ChunkPredicate;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Argument order must match the Java signature: the list first, then the
				// predicate.
				__args [0] = new JniArgumentValue ((chunks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunks).Handle);
				// The interface value is cast to Java.Lang.Object to reach its handle; a null
				// predicate becomes a null handle.
				__args [1] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive past the call, since only their raw handles were
				// placed in the argument array.
				GC.KeepAlive (chunks);
				GC.KeepAlive (predicate);
			}
		}

		/// <summary>
		/// Delegate cache for the copyChunksFrom overload that takes an int mask.
		/// </summary>
		static Delegate? cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CopyChunksFrom(ChunksList, int).
		/// </summary>
		static Delegate GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_IHandler ()
		{
			if (cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I == null)
				cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I));
			return cb_copyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I;
		}

		/// <summary>
		/// The int mask arrives as a plain JNI int and is forwarded unchanged.
		/// </summary>
		static void n_CopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_chunks, int copyMask)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chunks = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (native_chunks, JniHandleOwnership.DoNotTransfer);
			__this.CopyChunksFrom (chunks, copyMask);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("copyChunksFrom", "(Lar/com/norrarix/pngj/chunks/ChunksList;I)V", "GetCopyChunksFrom_Lar_com_norrarix_pngj_chunks_ChunksList_IHandler")]
		public virtual unsafe void CopyChunksFrom (global::AR.Com.Norrarix.Pngj.Chunks.ChunksList? chunks, int copyMask)
		{
			const string __id = "copyChunksFrom.(Lar/com/norrarix/pngj/chunks/ChunksList;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((chunks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunks).Handle);
				// copyMask is passed through as a Java int with no checking on this side.
				__args [1] = new JniArgumentValue (copyMask);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the object argument needs keeping alive; the int is copied by value into
				// the argument array.
				GC.KeepAlive (chunks);
			}
		}

		/// <summary>
		/// Delegate cache for the createPixelsWriter callback.
		/// </summary>
		static Delegate? cb_createPixelsWriter_Lar_com_norrarix_pngj_ImageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CreatePixelsWriter, named in its Register attribute.
		/// </summary>
		static Delegate GetCreatePixelsWriter_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			if (cb_createPixelsWriter_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_createPixelsWriter_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreatePixelsWriter_Lar_com_norrarix_pngj_ImageInfo_));
			return cb_createPixelsWriter_Lar_com_norrarix_pngj_ImageInfo_;
		}

		/// <summary>
		/// Lets Java reach a managed override of the protected CreatePixelsWriter, turning its
		/// result into a local reference for the caller.
		/// </summary>
		static IntPtr n_CreatePixelsWriter_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imginfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator assumes Java never passes a null ImageInfo here.
			var imginfo = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_imginfo, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreatePixelsWriter (imginfo));
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so a managed subclass can supply its own pixels writer; Java
		/// reaches that override through the callback above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createPixelsWriter", "(Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/pixels/PixelsWriter;", "GetCreatePixelsWriter_Lar_com_norrarix_pngj_ImageInfo_Handler")]
		protected virtual unsafe global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter CreatePixelsWriter (global::AR.Com.Norrarix.Pngj.ImageInfo imginfo)
		{
			const string __id = "createPixelsWriter.(Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/pixels/PixelsWriter;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null imginfo would still reach Java as a null handle, even though the
				// parameter is not declared nullable.
				__args [0] = new JniArgumentValue ((imginfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imginfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is declared non-null, but a null Java result would still produce null
				// here despite the operator.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (imginfo);
			}
		}

		/// <summary>
		/// Delegate cache for the end callback.
		/// </summary>
		static Delegate? cb_end;
#pragma warning disable 0169
		/// <summary>
		/// Connector for End, named in its Register attribute.
		/// </summary>
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_End));
			return cb_end;
		}

		/// <summary>
		/// Forwards Java's end() on a managed subclass to the managed End override.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.End ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			const string __id = "end.()V";
			try {
				// Takes no arguments, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the queueChunk callback.
		/// </summary>
		static Delegate? cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for QueueChunk, named in its Register attribute.
		/// </summary>
		static Delegate GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			if (cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_));
			return cb_queueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		/// <summary>
		/// The chunk is borrowed from the caller and may be null.
		/// </summary>
		static void n_QueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunk)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chunk = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_chunk, JniHandleOwnership.DoNotTransfer);
			__this.QueueChunk (chunk);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("queueChunk", "(Lar/com/norrarix/pngj/chunks/PngChunk;)V", "GetQueueChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
		public virtual unsafe void QueueChunk (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? chunk)
		{
			const string __id = "queueChunk.(Lar/com/norrarix/pngj/chunks/PngChunk;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null chunk is sent to Java as null.
				__args [0] = new JniArgumentValue ((chunk == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunk).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (chunk);
			}
		}

		/// <summary>
		/// Delegate cache for the setCompLevel callback.
		/// </summary>
		static Delegate? cb_setCompLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCompLevel; its delegate type takes an int argument.
		/// </summary>
		static Delegate GetSetCompLevel_IHandler ()
		{
			if (cb_setCompLevel_I == null)
				cb_setCompLevel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCompLevel_I));
			return cb_setCompLevel_I;
		}

		/// <summary>
		/// Forwards the raw int from Java to the managed SetCompLevel.
		/// </summary>
		static void n_SetCompLevel_I (IntPtr jnienv, IntPtr native__this, int complevel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCompLevel (complevel);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setCompLevel", "(I)V", "GetSetCompLevel_IHandler")]
		public virtual unsafe void SetCompLevel (int complevel)
		{
			const string __id = "setCompLevel.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The level is passed as-is; no range is enforced on the managed side.
				__args [0] = new JniArgumentValue (complevel);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setFilterPreserve callback.
		/// </summary>
		static Delegate? cb_setFilterPreserve_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetFilterPreserve; its delegate type takes a boolean argument.
		/// </summary>
		static Delegate GetSetFilterPreserve_ZHandler ()
		{
			if (cb_setFilterPreserve_Z == null)
				cb_setFilterPreserve_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetFilterPreserve_Z));
			return cb_setFilterPreserve_Z;
		}

		/// <summary>
		/// The JNI boolean has already been marshaled to a managed bool.
		/// </summary>
		static void n_SetFilterPreserve_Z (IntPtr jnienv, IntPtr native__this, bool filterPreserve)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFilterPreserve (filterPreserve);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setFilterPreserve", "(Z)V", "GetSetFilterPreserve_ZHandler")]
		public virtual unsafe void SetFilterPreserve (bool filterPreserve)
		{
			const string __id = "setFilterPreserve.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The bool is marshaled as a JNI boolean (Z in the signature).
				__args [0] = new JniArgumentValue (filterPreserve);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setFilterType callback.
		/// </summary>
		static Delegate? cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetFilterType.
		/// </summary>
		static Delegate GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler ()
		{
			if (cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ == null)
				cb_setFilterType_Lar_com_norrarix_pngj_FilterType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFilterType_Lar_com_norrarix_pngj_FilterType_));
			return cb_setFilterType_Lar_com_norrarix_pngj_FilterType_;
		}

		/// <summary>
		/// FilterType is a Java object reference (an L-type signature), so it is wrapped like any
		/// other peer and may be null.
		/// </summary>
		static void n_SetFilterType_Lar_com_norrarix_pngj_FilterType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterType = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (native_filterType, JniHandleOwnership.DoNotTransfer);
			__this.SetFilterType (filterType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setFilterType", "(Lar/com/norrarix/pngj/FilterType;)V", "GetSetFilterType_Lar_com_norrarix_pngj_FilterType_Handler")]
		public virtual unsafe void SetFilterType (global::AR.Com.Norrarix.Pngj.FilterType? filterType)
		{
			const string __id = "setFilterType.(Lar/com/norrarix/pngj/FilterType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The filter type is passed as its Java object handle, or as null.
				__args [0] = new JniArgumentValue ((filterType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (filterType);
			}
		}

		/// <summary>
		/// Delegate cache for the setIdatMaxSize callback.
		/// </summary>
		static Delegate? cb_setIdatMaxSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetIdatMaxSize.
		/// </summary>
		static Delegate GetSetIdatMaxSize_IHandler ()
		{
			if (cb_setIdatMaxSize_I == null)
				cb_setIdatMaxSize_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetIdatMaxSize_I));
			return cb_setIdatMaxSize_I;
		}

		/// <summary>
		/// Forwards the int size from Java to the managed SetIdatMaxSize.
		/// </summary>
		static void n_SetIdatMaxSize_I (IntPtr jnienv, IntPtr native__this, int idatMaxSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIdatMaxSize (idatMaxSize);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setIdatMaxSize", "(I)V", "GetSetIdatMaxSize_IHandler")]
		public virtual unsafe void SetIdatMaxSize (int idatMaxSize)
		{
			const string __id = "setIdatMaxSize.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The size goes to Java unchanged; zero or negative values are not screened here.
				__args [0] = new JniArgumentValue (idatMaxSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setShouldCloseStream callback.
		/// </summary>
		static Delegate? cb_setShouldCloseStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetShouldCloseStream.
		/// </summary>
		static Delegate GetSetShouldCloseStream_ZHandler ()
		{
			if (cb_setShouldCloseStream_Z == null)
				cb_setShouldCloseStream_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetShouldCloseStream_Z));
			return cb_setShouldCloseStream_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed SetShouldCloseStream.
		/// </summary>
		static void n_SetShouldCloseStream_Z (IntPtr jnienv, IntPtr native__this, bool shouldCloseStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShouldCloseStream (shouldCloseStream);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setShouldCloseStream", "(Z)V", "GetSetShouldCloseStream_ZHandler")]
		public virtual unsafe void SetShouldCloseStream (bool shouldCloseStream)
		{
			const string __id = "setShouldCloseStream.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Only the flag is passed; whether the stream actually gets closed is decided by
				// the Java object.
				__args [0] = new JniArgumentValue (shouldCloseStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument writeRow overload.
		/// </summary>
		static Delegate? cb_writeRow_Lar_com_norrarix_pngj_IImageLine_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteRow(IImageLine).
		/// </summary>
		static Delegate GetWriteRow_Lar_com_norrarix_pngj_IImageLine_Handler ()
		{
			if (cb_writeRow_Lar_com_norrarix_pngj_IImageLine_ == null)
				cb_writeRow_Lar_com_norrarix_pngj_IImageLine_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteRow_Lar_com_norrarix_pngj_IImageLine_));
			return cb_writeRow_Lar_com_norrarix_pngj_IImageLine_;
		}

		/// <summary>
		/// The image line is wrapped through the managed IImageLine interface, borrowing the
		/// caller's reference.
		/// </summary>
		static void n_WriteRow_Lar_com_norrarix_pngj_IImageLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imgline)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imgline = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (native_imgline, JniHandleOwnership.DoNotTransfer);
			__this.WriteRow (imgline);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("writeRow", "(Lar/com/norrarix/pngj/IImageLine;)V", "GetWriteRow_Lar_com_norrarix_pngj_IImageLine_Handler")]
		public virtual unsafe void WriteRow (global::AR.Com.Norrarix.Pngj.IImageLine? imgline)
		{
			const string __id = "writeRow.(Lar/com/norrarix/pngj/IImageLine;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle; null becomes a
				// null handle.
				__args [0] = new JniArgumentValue ((imgline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgline).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (imgline);
			}
		}

		/// <summary>
		/// Delegate cache for the writeRow overload that also takes a row number.
		/// </summary>
		static Delegate? cb_writeRow_Lar_com_norrarix_pngj_IImageLine_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteRow(IImageLine, int).
		/// </summary>
		static Delegate GetWriteRow_Lar_com_norrarix_pngj_IImageLine_IHandler ()
		{
			if (cb_writeRow_Lar_com_norrarix_pngj_IImageLine_I == null)
				cb_writeRow_Lar_com_norrarix_pngj_IImageLine_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteRow_Lar_com_norrarix_pngj_IImageLine_I));
			return cb_writeRow_Lar_com_norrarix_pngj_IImageLine_I;
		}

		/// <summary>
		/// The row number arrives as a plain int alongside the borrowed line reference.
		/// </summary>
		static void n_WriteRow_Lar_com_norrarix_pngj_IImageLine_I (IntPtr jnienv, IntPtr native__this, IntPtr native_imgline, int rownumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imgline = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (native_imgline, JniHandleOwnership.DoNotTransfer);
			__this.WriteRow (imgline, rownumber);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("writeRow", "(Lar/com/norrarix/pngj/IImageLine;I)V", "GetWriteRow_Lar_com_norrarix_pngj_IImageLine_IHandler")]
		public virtual unsafe void WriteRow (global::AR.Com.Norrarix.Pngj.IImageLine? imgline, int rownumber)
		{
			const string __id = "writeRow.(Lar/com/norrarix/pngj/IImageLine;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Argument order follows the Java signature: the line first, then the row number.
				__args [0] = new JniArgumentValue ((imgline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgline).Handle);
				// The row number is passed unchanged; no bounds check is made on this side.
				__args [1] = new JniArgumentValue (rownumber);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (imgline);
			}
		}

		/// <summary>
		/// Delegate cache for the writeRowInt callback.
		/// </summary>
		static Delegate? cb_writeRowInt_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteRowInt; the int[] travels as an object reference, hence the L in the
		/// delegate name.
		/// </summary>
		static Delegate GetWriteRowInt_arrayIHandler ()
		{
			if (cb_writeRowInt_arrayI == null)
				cb_writeRowInt_arrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteRowInt_arrayI));
			return cb_writeRowInt_arrayI;
		}

		/// <summary>
		/// Java-to-managed entry for writeRowInt, which must copy the array both ways.
		/// </summary>
		static void n_WriteRowInt_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java int[] into a new managed array, so the override works on a
			// copy rather than on the Java array itself.
			var buf = (int[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.WriteRowInt (buf);
			// Writes the managed array back so Java sees any changes the override made; for
			// example, if Java passed [1,2,3] and the override set buf[0]=9, Java's array ends up
			// [9,2,3].
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("writeRowInt", "([I)V", "GetWriteRowInt_arrayIHandler")]
		public virtual unsafe void WriteRowInt (int[]? buf)
		{
			const string __id = "writeRowInt.([I)V";
			// NewArray creates a separate Java int[] holding a copy of buf's contents.
			var native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only when buf is non-null, which is the only case
				// where a Java array is used.
				if (buf != null) {
					// Copies any changes the Java method made back into the caller's managed
					// array, then frees the local reference; without the copy, those changes would
					// be lost.
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Delegate cache for the writeRows callback.
		/// </summary>
		static Delegate? cb_writeRows_Lar_com_norrarix_pngj_IImageLineSet_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteRows, named in its Register attribute.
		/// </summary>
		static Delegate GetWriteRows_Lar_com_norrarix_pngj_IImageLineSet_Handler ()
		{
			if (cb_writeRows_Lar_com_norrarix_pngj_IImageLineSet_ == null)
				cb_writeRows_Lar_com_norrarix_pngj_IImageLineSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_WriteRows_Lar_com_norrarix_pngj_IImageLineSet_));
			return cb_writeRows_Lar_com_norrarix_pngj_IImageLineSet_;
		}

		/// <summary>
		/// The line set is wrapped through the IImageLineSet interface and may be null.
		/// </summary>
		static void n_WriteRows_Lar_com_norrarix_pngj_IImageLineSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imglines)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var imglines = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (native_imglines, JniHandleOwnership.DoNotTransfer);
			__this.WriteRows (imglines);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("writeRows", "(Lar/com/norrarix/pngj/IImageLineSet;)V", "GetWriteRows_Lar_com_norrarix_pngj_IImageLineSet_Handler")]
		public virtual unsafe void WriteRows (global::AR.Com.Norrarix.Pngj.IImageLineSet? imglines)
		{
			const string __id = "writeRows.(Lar/com/norrarix/pngj/IImageLineSet;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null line set becomes a null Java reference.
				__args [0] = new JniArgumentValue ((imglines == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imglines).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (imglines);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/field[@name='currentChunkGroup']"
		[Register ("currentChunkGroup")]
		protected int CurrentChunkGroup {
			// Reads the Java int field currentChunkGroup directly on every access; no managed copy
			// is kept, so Java-side updates are always visible.
			get {
				const string __id = "currentChunkGroup.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes straight into the Java field, so Java code reading currentChunkGroup sees the
			// new value immediately.
			set {
				const string __id = "currentChunkGroup.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/field[@name='imgInfo']"
		[Register ("imgInfo")]
		public global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			get {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";
				// GetObjectValue returns a local reference to the field's current object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes over that local reference; the null-forgiving operator assumes
				// the field is set.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";
				// Makes a temporary local reference to the new value for the JNI field store.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted once the field holds its own reference, so
					// local references do not accumulate over repeated sets.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/field[@name='rowNum']"
		[Register ("rowNum")]
		protected int RowNum {
			// Reads the Java int field rowNum directly on each access.
			get {
				const string __id = "rowNum.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes rowNum in the Java object; changing it alters what the Java side sees as the
			// row position.
			set {
				const string __id = "rowNum.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/constructor[@name='PngWriter' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PngWriter (global::Java.IO.File? file, global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object exists first and this constructor
			// only binds the managed peer to it; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// StartCreateInstance uses this.GetType(), so a managed subclass gets a Java
				// object of its own class; for such a subclass the object may only be allocated at
				// this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;)V", this.GetType (), __args);
				// The handle is stored before FinishCreateInstance so that, if the Java
				// constructor calls an overridden method, the callback finds this managed
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments used in the
					// first step.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				GC.KeepAlive (file);
				GC.KeepAlive (imgInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/constructor[@name='PngWriter' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;Z)V", "")]
		public unsafe PngWriter (global::Java.IO.File? file, global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo, bool allowoverwrite)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the managed peer is being bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// The overwrite flag is passed as a JNI boolean in third position, matching the
				// (File, ImageInfo, Z) signature.
				__args [2] = new JniArgumentValue (allowoverwrite);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;Z)V", this.GetType (), __args);
				// Same two-step creation as the two-argument File constructor: take ownership of
				// the handle first, then finish construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Lar/com/norrarix/pngj/ImageInfo;Z)V", this, __args);
			} finally {
				GC.KeepAlive (file);
				GC.KeepAlive (imgInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngWriter']/constructor[@name='PngWriter' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PngWriter (global::System.IO.Stream outputStream, global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object is made when the handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a Java OutputStream and returns a local reference for use
			// as the first argument.
			var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_outputStream);
				__args [1] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Releases this method's local reference to the stream wrapper; the Java object
				// keeps whatever reference it stored during construction.
				JNIEnv.DeleteLocalRef (native_outputStream);
				// Keeps the managed stream and image info alive until both creation steps have
				// finished with their handles.
				GC.KeepAlive (outputStream);
				GC.KeepAlive (imgInfo);
			}
		}

	}
}
