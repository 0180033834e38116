/*
 * Each class here is the invoker for one Java pngj interface: it lets managed code call a Java
 * object implementing it, and holds the static callbacks through which Java reaches a managed
 * implementation. Outbound, an instance method puts its arguments in a stack-allocated
 * JniArgumentValue array and invokes the abstract Java method by its name-and-signature string
 * through the class's shared JniPeerMembers. Inbound, a handler getter builds its delegate on
 * first request and keeps it in a static field; the n_ method finds the managed object behind the
 * Java handle, converts the arguments, calls the member and converts the result for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {

	/// <summary>
	/// Invoker for IBytesConsumer, forwarding isDone and consume(byte[], int, int) in both
	/// directions.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IBytesConsumer", DoNotGenerateAcw=true)]
	internal class IBytesConsumerInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IBytesConsumer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IBytesConsumer", typeof (IBytesConsumerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object of the interface; transfer says whether the
		/// invoker owns the reference.
		/// </summary>
		public IBytesConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Filled on the first GetIsDoneHandler call and reused afterwards; every cb_ field below
		/// follows the same pattern.
		/// </summary>
		static Delegate cb_isDone;
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the peer lookup must not
			// delete it.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IBytesConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDone;
		}

		public unsafe bool IsDone {
			// isDone takes no parameters, so no argument array is passed; the trailing Z means
			// Java returns a boolean.
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDone.()Z", this, null); }
		}

		static Delegate cb_consume_arrayBII;
		static Delegate GetConsume_arrayBIIHandler ()
		{
			if (cb_consume_arrayBII == null)
				cb_consume_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_Consume_arrayBII);
			return cb_consume_arrayBII;
		}

		static int n_Consume_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::AR.Com.Norrarix.Pngj.IBytesConsumer __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IBytesConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a fresh managed array, so Consume works on a copy
			// rather than on Java memory.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Consume (p0, p1, p2);
			// Writes the managed copy back into the Java array so anything Consume stored in p0
			// reaches the Java caller; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		public unsafe int Consume (byte[] p0, int p1, int p2)
		{
			// Copies p0 into a new Java array whose local reference is passed as the first
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Slot order must match the signature ([BII): the array, then the two ints.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("consume.([BII)I", this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0 so bytes written on the Java side are
					// visible to the caller, then frees the local reference; this runs even if the
					// call throws.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	/// <summary>
	/// Invoker for IChunkFactory, whose createChunk takes a ChunkRaw and an ImageInfo and yields a
	/// PngChunk.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IChunkFactory", DoNotGenerateAcw=true)]
	internal class IChunkFactoryInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IChunkFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IChunkFactory", typeof (IChunkFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IChunkFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_createChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_;
		static Delegate GetCreateChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			if (cb_createChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_createChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_);
			return cb_createChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_;
		}

		static IntPtr n_CreateChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AR.Com.Norrarix.Pngj.IChunkFactory __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IChunkFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are looked up as managed peers, reusing an existing peer for the
			// handle or wrapping it, without taking ownership of Java's references.
			var p0 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed chunk goes back as a new local reference, or a null reference when
			// CreateChunk returns null.
			return JNIEnv.ToLocalJniHandle (__this.CreateChunk (p0, p1));
		}

		public unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk CreateChunk (global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw p0, global::AR.Com.Norrarix.Pngj.ImageInfo p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed to Java as a null reference instead of reading Handle from
			// it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createChunk.(Lar/com/norrarix/pngj/chunks/ChunkRaw;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", this, __args);
			// TransferLocalRef hands the call's local reference to GetObject, which takes it over
			// and releases it, so nothing is deleted here.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Invoker for IImageLineFactory, producing an image line for an ImageInfo.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLineFactory", DoNotGenerateAcw=true)]
	internal class IImageLineFactoryInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLineFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IImageLineFactory", typeof (IImageLineFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IImageLineFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_createImageLine_Lar_com_norrarix_pngj_ImageInfo_;
		static Delegate GetCreateImageLine_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			if (cb_createImageLine_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_createImageLine_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateImageLine_Lar_com_norrarix_pngj_ImageInfo_);
			return cb_createImageLine_Lar_com_norrarix_pngj_ImageInfo_;
		}

		static IntPtr n_CreateImageLine_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineFactory __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateImageLine (p0));
		}

		public unsafe global::Java.Lang.Object CreateImageLine (global::AR.Com.Norrarix.Pngj.ImageInfo p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createImageLine.(Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/IImageLine;", this, __args);
			// The Java method is declared to return IImageLine, but the result is wrapped here as
			// a plain Java.Lang.Object peer.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Invoker for IImageLineSet, forwarding getImageLine, getImageLineRawNum, hasImageLine and
	/// size.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLineSet", DoNotGenerateAcw=true)]
	internal class IImageLineSetInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLineSet {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IImageLineSet", typeof (IImageLineSetInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IImageLineSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getImageLine_I;
		static Delegate GetGetImageLine_IHandler ()
		{
			if (cb_getImageLine_I == null)
				cb_getImageLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetImageLine_I);
			return cb_getImageLine_I;
		}

		static IntPtr n_GetImageLine_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageLine (p0));
		}

		public unsafe global::AR.Com.Norrarix.Pngj.IImageLine GetImageLine (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getImageLine.(I)Lar/com/norrarix/pngj/IImageLine;", this, __args);
			// A null Java result gives a null IImageLine.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getImageLineRawNum_I;
		static Delegate GetGetImageLineRawNum_IHandler ()
		{
			if (cb_getImageLineRawNum_I == null)
				cb_getImageLineRawNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetImageLineRawNum_I);
			return cb_getImageLineRawNum_I;
		}

		static IntPtr n_GetImageLineRawNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineSet __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetImageLineRawNum (p0));
		}

		/// <summary>
		/// Same marshalling as GetImageLine but calls getImageLineRawNum; the two differ only on
		/// the Java side.
		/// </summary>
		public unsafe global::AR.Com.Norrarix.Pngj.IImageLine GetImageLineRawNum (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getImageLineRawNum.(I)Lar/com/norrarix/pngj/IImageLine;", this, __args);
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hasImageLine_I;
		static Delegate GetHasImageLine_IHandler ()
		{
			if (cb_hasImageLine_I == null)
				cb_hasImageLine_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasImageLine_I);
			return cb_hasImageLine_I;
		}

		static bool n_HasImageLine_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The JNI boolean and the managed bool map directly, so the result is returned without
			// conversion.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasImageLine (p0);
		}

		public unsafe bool HasImageLine (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasImageLine.(I)Z", this, __args);
		}

		static Delegate cb_size;
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size ();
		}

		public unsafe int Size ()
		{
			// size takes no arguments, so a null argument pointer is passed and an int comes back.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
		}
	}

	/// <summary>
	/// Invoker for IImageLineSetFactory, whose create takes an ImageInfo, a boolean and three ints
	/// and returns an IImageLineSet.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLineSetFactory", DoNotGenerateAcw=true)]
	internal class IImageLineSetFactoryInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLineSetFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IImageLineSetFactory", typeof (IImageLineSetFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IImageLineSetFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_create_Lar_com_norrarix_pngj_ImageInfo_ZIII;
		static Delegate GetCreate_Lar_com_norrarix_pngj_ImageInfo_ZIIIHandler ()
		{
			if (cb_create_Lar_com_norrarix_pngj_ImageInfo_ZIII == null)
				cb_create_Lar_com_norrarix_pngj_ImageInfo_ZIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZIII_L) n_Create_Lar_com_norrarix_pngj_ImageInfo_ZIII);
			return cb_create_Lar_com_norrarix_pngj_ImageInfo_ZIII;
		}

		static IntPtr n_Create_Lar_com_norrarix_pngj_ImageInfo_ZIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, int p3, int p4)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineSetFactory __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSetFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the ImageInfo needs a peer lookup; the boolean and the three ints arrive as
			// plain values.
			var p0 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (p0, p1, p2, p3, p4));
		}

		public unsafe global::AR.Com.Norrarix.Pngj.IImageLineSet Create (global::AR.Com.Norrarix.Pngj.ImageInfo p0, bool p1, int p2, int p3, int p4)
		{
			// Five slots in signature order (L, Z, I, I, I); JNI reads them by position, so
			// swapping any of p2 to p4 would silently exchange their values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("create.(Lar/com/norrarix/pngj/ImageInfo;ZIII)Lar/com/norrarix/pngj/IImageLineSet;", this, __args);
			// The result's local reference is handed over to the returned IImageLineSet peer.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
