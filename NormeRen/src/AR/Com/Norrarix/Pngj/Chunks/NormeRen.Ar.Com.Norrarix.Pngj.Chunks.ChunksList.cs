/*
 * Wraps the Java class ar/com/norrarix/pngj/chunks/ChunksList so managed code can create one from
 * an ImageInfo, append chunks with a group number, query chunks by id or by equivalence, and read
 * its text form. Each public member turns its arguments into JNI values, invokes the Java method
 * through the shared _members table, and wraps the returned local reference as a managed object.
 * For each virtual method there is a cached delegate and a static n_ callback. These let Java
 * route calls to a managed subclass override, converting JNI arguments in and the result back out.
 * All chunk data stays in the Java object; this class holds no state beyond its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, since
	/// the Java class named here already exists.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/ChunksList", DoNotGenerateAcw=true)]
	public class ChunksList : global::Java.Lang.Object {

		/// <summary>
		/// The seven group constants, 0 through 6, are registered under the Java field names shown
		/// and are the values meant for the chunkGroup argument of AppendReadChunk.
		/// </summary>
		[Register ("CHUNK_GROUP_0_IDHR")]
		public const int ChunkGroup0Idhr = 0;

		[Register ("CHUNK_GROUP_1_AFTERIDHR")]
		public const int ChunkGroup1Afteridhr = 1;

		[Register ("CHUNK_GROUP_2_PLTE")]
		public const int ChunkGroup2Plte = 2;

		[Register ("CHUNK_GROUP_3_AFTERPLTE")]
		public const int ChunkGroup3Afterplte = 3;

		[Register ("CHUNK_GROUP_4_IDAT")]
		public const int ChunkGroup4Idat = 4;

		[Register ("CHUNK_GROUP_5_AFTERIDAT")]
		public const int ChunkGroup5Afteridat = 5;

		[Register ("CHUNK_GROUP_6_END")]
		public const int ChunkGroup6End = 6;

		/// <summary>
		/// Single table through which every method lookup and call in this class goes, keyed by the
		/// JNI method name and signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunksList", typeof (ChunksList));

		/// <summary>
		/// Raw JNI class handle of the Java type, read from the same peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this table to resolve the JNI ids for this instance; it is hidden from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime choose between a virtual and a
		/// non-virtual Java call. That keeps a managed override which calls base from looping back
		/// into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// An instance whose runtime type differs from this managed type is treated as a managed
		/// subclass, so its base calls reach the Java implementation directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected ChunksList (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ChunksList through its (ImageInfo) constructor and binds this managed
		/// object to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe ChunksList (global::AR.Com.Norrarix.Pngj.ImageInfo? imfinfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a subclass or the runtime attached one first;
			// creating a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack, so it needs no heap allocation and is
				// gone when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ImageInfo is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((imfinfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imfinfo).Handle);
				// The order matters: StartCreateInstance allocates the Java object, SetHandle
				// binds it to this wrapper, and only then does FinishCreateInstance run the Java
				// constructor. A Java constructor that calls back into overridden methods can
				// therefore find this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, which replaces it
				// with its own reference, so no caller frees it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imfinfo reachable until the JNI call finishes, so its Java peer cannot be
				// collected while only its raw handle is in flight.
				GC.KeepAlive (imfinfo);
			}
		}

		/// <summary>
		/// Delegate for the getChunks callback, created on first request and reused after that; the
		/// same pattern repeats for every cb_ field below.
		/// </summary>
		static Delegate? cb_getChunks;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Chunks; the runtime calls it when registering a
		/// managed subclass so Java's getChunks dispatches to n_GetChunks.
		/// </summary>
		static Delegate GetGetChunksHandler ()
		{
			if (cb_getChunks == null)
				cb_getChunks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunks);
			return cb_getChunks;
		}

		/// <summary>
		/// Called from Java: finds the managed peer of native__this, reads its Chunks, and returns
		/// a new local reference to a Java list of them.
		/// </summary>
		static global::System.IntPtr n_GetChunks (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Chunks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java again and wraps a fresh list; nothing is cached, so two reads give
		/// two distinct wrapper objects.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? Chunks {
			[global::Android.Runtime.Register ("getChunks", "()Ljava/util/List;", "GetGetChunksHandler")]
			get {
				const string __id = "getChunks.()Ljava/util/List;";
				
				// A null argument array is passed because getChunks takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is owned by the JavaList wrapper from here
				// on.
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the appendReadChunk callback, used only by managed subclasses that
		/// override AppendReadChunk.
		/// </summary>
		static Delegate? cb_appendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I;
#pragma warning disable 0169
		static Delegate GetAppendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_IHandler ()
		{
			if (cb_appendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I == null)
				cb_appendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AppendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I);
			return cb_appendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I;
		}

		/// <summary>
		/// Called from Java: converts the chunk handle to its managed peer and passes chunkGroup
		/// unchanged to the override.
		/// </summary>
		static void n_AppendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_I (IntPtr jnienv, IntPtr native__this, IntPtr native_chunk, int chunkGroup)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves ownership of native_chunk with the caller on the Java side.
			global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? value = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_chunk, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AppendReadChunk (value, chunkGroup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a chunk and its group number to Java's appendReadChunk; ChunkGroup0Idhr through
		/// ChunkGroup6End are the named group values.
		/// </summary>
		[global::Android.Runtime.Register ("appendReadChunk", "(Lar/com/norrarix/pngj/chunks/PngChunk;I)V", "GetAppendReadChunk_Lar_com_norrarix_pngj_chunks_PngChunk_IHandler")]
		public virtual unsafe void AppendReadChunk (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? chunk, int chunkGroup)
		{
			const string __id = "appendReadChunk.(Lar/com/norrarix/pngj/chunks/PngChunk;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null chunk is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((chunk == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunk).Handle);
				// The group is sent as a plain int; this wrapper does no range check, so any value
				// reaches Java.
				__args [1] = new JniArgumentValue (chunkGroup);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the chunk's Java peer alive until the call returns.
				GC.KeepAlive (chunk);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getById callback.
		/// </summary>
		static Delegate? cb_getById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetById_Ljava_lang_String_Handler ()
		{
			if (cb_getById_Ljava_lang_String_ == null)
				cb_getById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetById_Ljava_lang_String_);
			return cb_getById_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the id string, calls the managed GetById, and returns the
		/// result as a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the managed list to a Java list handle for the return
			// value.
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetById (id));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards id to Java's getById and wraps the returned list.
		/// </summary>
		[global::Android.Runtime.Register ("getById", "(Ljava/lang/String;)Ljava/util/List;", "GetGetById_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? GetById (string? id)
		{
			// NewString creates a Java string local reference that the finally block deletes. The
			// reference is freed even when the Java call throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				const string __id = "getById.(Ljava/lang/String;)Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate? cb_getById_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetById_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getById_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getById_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetById_Ljava_lang_String_Ljava_lang_String_);
			return cb_getById_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetById_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_innerid)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? innerid = global::Android.Runtime.JNIEnv.GetString (native_innerid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetById (id, innerid));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-string form of getById; both strings are passed to Java in order, id first and
		/// innerid second.
		/// </summary>
		[global::Android.Runtime.Register ("getById", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetById_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? GetById (string? id, string? innerid)
		{
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			// Each string gets its own local reference, and both are freed in the finally block
			// below.
			IntPtr native_innerid = global::Android.Runtime.JNIEnv.NewString (innerid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_innerid);
				const string __id = "getById.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// References are deleted after the result has been wrapped, since the result no
				// longer depends on them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerid);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getById1 callback.
		/// </summary>
		static Delegate? cb_getById1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetById1_Ljava_lang_String_Handler ()
		{
			if (cb_getById1_Ljava_lang_String_ == null)
				cb_getById1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetById1_Ljava_lang_String_);
			return cb_getById1_Ljava_lang_String_;
		}

		static IntPtr n_GetById1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike the list-returning callbacks, this one hands back a single chunk, so
			// JNIEnv.ToLocalJniHandle converts just that object.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetById1 (id));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns one chunk object from Java's getById1 rather than a list. A zero handle from
		/// Java comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("getById1", "(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetById1_Ljava_lang_String_Handler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetById1 (string? id)
		{
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				const string __id = "getById1.(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject reuses an existing managed peer for the handle when there is one;
				// otherwise it creates one that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for the getById1 callback that takes a failIfMultiple flag.
		/// </summary>
		static Delegate? cb_getById1_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetById1_Ljava_lang_String_ZHandler ()
		{
			if (cb_getById1_Ljava_lang_String_Z == null)
				cb_getById1_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetById1_Ljava_lang_String_Z);
			return cb_getById1_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Called from Java: passes failIfMultiple straight through to the managed override.
		/// </summary>
		static IntPtr n_GetById1_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, bool failIfMultiple)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetById1 (id, failIfMultiple));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as GetById1(id), but also sends failIfMultiple to Java. Whatever Java does when
		/// more than one chunk matches happens there, not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("getById1", "(Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetById1_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetById1 (string? id, bool failIfMultiple)
		{
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// The bool is packed directly as a JNI boolean argument.
				__args [1] = new JniArgumentValue (failIfMultiple);
				const string __id = "getById1.(Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for the getById1 callback with two strings and a flag.
		/// </summary>
		static Delegate? cb_getById1_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetById1_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getById1_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getById1_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_GetById1_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getById1_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Called from Java: converts both strings, then forwards them and the flag to the managed
		/// override.
		/// </summary>
		static IntPtr n_GetById1_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_innerid, bool failIfMultiple)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? innerid = global::Android.Runtime.JNIEnv.GetString (native_innerid, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetById1 (id, innerid, failIfMultiple));
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-argument form of getById1: the id, the innerid and failIfMultiple go to Java in
		/// that order.
		/// </summary>
		[global::Android.Runtime.Register ("getById1", "(Ljava/lang/String;Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetById1_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetById1 (string? id, string? innerid, bool failIfMultiple)
		{
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_innerid = global::Android.Runtime.JNIEnv.NewString (innerid);
			try {
				// The argument order must match the JNI signature (String, String, boolean), or
				// Java would misread the values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_innerid);
				__args [2] = new JniArgumentValue (failIfMultiple);
				const string __id = "getById1.(Ljava/lang/String;Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerid);
			}
		}

		/// <summary>
		/// Cached delegate for the getEquivalent callback.
		/// </summary>
		static Delegate? cb_getEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		static Delegate GetGetEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			if (cb_getEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_getEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_);
			return cb_getEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		/// <summary>
		/// Called from Java: wraps the c2 handle as a managed chunk, calls the override, and
		/// returns its list as a local reference.
		/// </summary>
		static IntPtr n_GetEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c2)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? value = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetEquivalent (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java's getEquivalent for the chunks related to c2 and returns them as a new wrapped
		/// list.
		/// </summary>
		[global::Android.Runtime.Register ("getEquivalent", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Ljava/util/List;", "GetGetEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? GetEquivalent (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c2)
		{
			const string __id = "getEquivalent.(Lar/com/norrarix/pngj/chunks/PngChunk;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null c2 is sent as a zero handle.
				__args [0] = new JniArgumentValue ((c2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps c2's peer alive for the duration of the Java call.
				GC.KeepAlive (c2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksList']/method[@name='getXById' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;ar.com.norrarix.pngj.chunks.PngChunk&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getXById", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "")]
		protected static unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? GetXById (global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? list, string? id, string? innerid)
		{
			// The managed list is converted to a Java list handle before the call, and that handle
			// is deleted in the finally block.
			IntPtr native_list = global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (list);
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_innerid = global::Android.Runtime.JNIEnv.NewString (innerid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (native_innerid);
				const string __id = "getXById.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
				// A static call, so no instance is needed; it has no callback because static
				// methods cannot be overridden.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are released whether or not Java threw, which keeps
				// the JNI local reference table from filling up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerid);
				// Keeps the managed list reachable until the Java call has used its converted
				// handle.
				GC.KeepAlive (list);
			}
		}

		/// <summary>
		/// Cached delegate for the toStringFull callback.
		/// </summary>
		static Delegate? cb_toStringFull;
#pragma warning disable 0169
		static Delegate GetToStringFullHandler ()
		{
			if (cb_toStringFull == null)
				cb_toStringFull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToStringFull);
			return cb_toStringFull;
		}

		/// <summary>
		/// Called from Java: runs the managed ToStringFull and returns its text as a new Java
		/// string.
		/// </summary>
		static IntPtr n_ToStringFull (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksList __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString creates the local reference that Java receives as the return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToStringFull ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's toStringFull text as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("toStringFull", "()Ljava/lang/String;", "GetToStringFullHandler")]
		public virtual unsafe string? ToStringFull ()
		{
			const string __id = "toStringFull.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes GetString free Java's local string reference once the text
			// has been copied into a managed string.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
