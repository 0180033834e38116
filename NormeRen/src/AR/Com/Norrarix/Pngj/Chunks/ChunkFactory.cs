using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/ChunkFactory", DoNotGenerateAcw=true)]
	public class ChunkFactory : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IChunkFactory {

		static   Delegate cb_createEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_;
		/// <summary>
		/// Raw JNI class handle, read from the shared peer-members table; it is the same handle
		/// that ThresholdClass returns.
		/// </summary>
		internal new  static   IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery this class's static member table, so
			// method and constructor lookups resolve against the Java class named in the table.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the binding runtime which Java class and managed
			// type this wrapper stands for, so an instance of a managed subclass can be told apart
			// from a plain ChunkFactory.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// ownership of the passed reference or only borrows it.
		/// </summary>
		protected ChunkFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChunkFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created from the runtime type of this, so a managed subclass gets
			// a matching Java counterpart. The handle is set before FinishCreateInstance runs the
			// Java "()V" constructor, so that constructor runs against an already bound peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe ChunkFactory (bool parse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a JNI boolean, matching the "(Z)V" constructor
			// signature.
			__args [0] = new JniArgumentValue (parse);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		[global::Android.Runtime.Register ("createChunk", "(Lar/com/norrarix/pngj/chunks/ChunkRaw;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", "")]
		public unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk CreateChunk (global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw chunkRaw, global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero), not
				// rejected here.
				__args [0] = new JniArgumentValue (chunkRaw == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkRaw).Handle);
				__args [1] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Nonvirtual call: it always runs ChunkFactory's own createChunk, even when the
				// Java object is of a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createChunk.(Lar/com/norrarix/pngj/chunks/ChunkRaw;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", this, __args);
				// The wrapper takes ownership of the local reference returned by Java, so it is
				// not released separately here.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned, so their
				// handles stay valid while Java uses them.
				GC.KeepAlive (chunkRaw);
				GC.KeepAlive (imgInfo);
			}
		}

		static Delegate GetCreateEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			// Builds the delegate once, on first request, and reuses it afterwards. This getter's
			// name matches the third Register argument on CreateEmptyChunkExtended.
			if (cb_createEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_createEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_);
			return cb_createEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_;
		}

		/// <summary>
		/// Entry point for calls from Java. It wraps the incoming handles without taking ownership,
		/// calls the virtual CreateEmptyChunkExtended so a managed override can run, and returns
		/// the result as a new local JNI handle for Java.
		/// </summary>
		static IntPtr n_CreateEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_imgInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.ChunkFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operators do not check anything: a null id or imgInfo from Java
			// is passed straight to the managed method.
			string? id = Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			AR.Com.Norrarix.Pngj.ImageInfo? imgInfo = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.ImageInfo> (native_imgInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateEmptyChunkExtended (id!, imgInfo!));
		}

		/// <summary>
		/// This is the only member here with a connector, which lets managed subclasses override it
		/// and have Java-side calls reach that override.
		/// </summary>
		[global::Android.Runtime.Register ("createEmptyChunkExtended", "(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetCreateEmptyChunkExtended_Ljava_lang_String_Lar_com_norrarix_pngj_ImageInfo_Handler")]
		protected virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk CreateEmptyChunkExtended (string id, global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo)
		{
			// The Java string made from id is a local reference, and the finally block deletes it
			// whether the call returns normally or throws.
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// Virtual call, so an override in a Java subclass of this object is honoured,
				// unlike the nonvirtual calls in CreateEmptyChunkKnown and
				// CreateEmptyChunkUnknown.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEmptyChunkExtended.(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Same argument marshalling as CreateEmptyChunkExtended, but there is no connector and the
		/// call is nonvirtual, so this method cannot be overridden from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("createEmptyChunkKnown", "(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", "")]
		protected unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk CreateEmptyChunkKnown (string id, global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo)
		{
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createEmptyChunkKnown.(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Same pattern as CreateEmptyChunkKnown: it creates a local string for id, makes a
		/// nonvirtual call, and frees the string in finally.
		/// </summary>
		[global::Android.Runtime.Register ("createEmptyChunkUnknown", "(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", "")]
		protected unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk CreateEmptyChunkUnknown (string id, global::AR.Com.Norrarix.Pngj.ImageInfo imgInfo)
		{
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createEmptyChunkUnknown.(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// One static table that binds this type to its Java class name. Every constructor and
		/// method above resolves its JNI member through it, using the signature strings it is
		/// given.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunkFactory", typeof (ChunkFactory));

	}
}
