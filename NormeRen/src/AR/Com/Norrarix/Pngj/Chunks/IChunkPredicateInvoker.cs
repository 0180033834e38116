/*
 * Lets managed code call a Java object implementing ar.com.norrarix.pngj.chunks.ChunkPredicate.
 * The constructor checks the handle's type and keeps a global reference to the object's class.
 * Match looks up the Java match method on that class once and calls it, and Dispose releases the
 * class reference. n_Match_Lar_com_norrarix_pngj_chunks_PngChunk_ runs the other way: it turns JNI
 * handles into managed objects and calls the managed Match.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/ChunkPredicate", DoNotGenerateAcw=true)]
	internal class IChunkPredicateInvoker : global::Java.Lang.Object, IChunkPredicate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunkPredicate", typeof (IChunkPredicateInvoker));

		/// <summary>
		/// The interface's own class, used to test incoming handles in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, on which method IDs are looked
		/// up; set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that is not a ChunkPredicate throws
		/// InvalidCastException, naming both classes, before any wrapper holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ar.com.norrarix.pngj.chunks.ChunkPredicate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion so a second Dispose does not delete the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChunkPredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference would lapse with the current JNI frame, so it is promoted to a
			// global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_match_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		static Delegate GetMatch_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			// Built once and cached in the static field, so every request reuses the same
			// delegate.
			if (cb_match_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_match_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Match_Lar_com_norrarix_pngj_chunks_PngChunk_);
			return cb_match_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		static bool n_Match_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither handle is taken over by the wrappers, because Java still owns them.
			global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Match (p0!);
		}
#pragma warning restore 0169

		IntPtr id_match_Lar_com_norrarix_pngj_chunks_PngChunk_;
		public unsafe bool Match (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? p0)
		{
			// Looked up on the first call and kept for this instance; the signature means one
			// PngChunk argument and a boolean result.
			if (id_match_Lar_com_norrarix_pngj_chunks_PngChunk_ == IntPtr.Zero)
				id_match_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNIEnv.GetMethodID (class_ref, "match", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Z");
			// A single JNI argument slot on the stack carries the chunk.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_match_Lar_com_norrarix_pngj_chunks_PngChunk_, __args);
			return __rm;
		}

	}

}
