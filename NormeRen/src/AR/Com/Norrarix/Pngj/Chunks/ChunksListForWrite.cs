/*
 * Exposes a Java class to managed code and lets managed subclasses override its methods. Each
 * public member turns its arguments into JNI handles, calls the Java method through the shared
 * _members by its name and signature, and wraps the returned handle as a managed object. Java
 * calls the other way through the static handler getters: each one caches a delegate to an n_
 * method, which finds the managed peer for the Java object, converts the arguments and calls the
 * matching virtual member. A Java instance must exist, made by the public constructor or attached
 * through the handle constructor, before any member is called.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	/// <summary>
	/// Binds this managed type to the JNI class name; with DoNotGenerateAcw set, no Android
	/// callable wrapper is produced for this type itself, so the Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/ChunksListForWrite", DoNotGenerateAcw=true)]
	public class ChunksListForWrite : global::AR.Com.Norrarix.Pngj.Chunks.ChunksList {
		/// <summary>
		/// One per type, created at type initialization: it resolves the Java class and caches
		/// method IDs keyed by the "name.signature" strings below, so each lookup is paid once per
		/// member rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunksListForWrite", typeof (ChunksListForWrite));

		/// <summary>
		/// Hides the base class's class_ref so code using this type gets the handle of this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overridden so that calls made through base-class machinery on this object resolve
			// methods against this Java class and not the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the base peer machinery, which compares
			// it with the runtime type of an instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass; both come from the same _members, so they
			// always describe the same class pair.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes over, copies or leaves the incoming reference.
		/// </summary>
		protected ChunksListForWrite (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/constructor[@name='ChunksListForWrite' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe ChunksListForWrite (global::AR.Com.Norrarix.Pngj.ImageInfo imfinfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this peer is being
			// attached to it, so creating a second Java instance would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot because the JNI constructor signature takes exactly one argument; a
				// null imfinfo is passed as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imfinfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imfinfo).Handle);
				// GetType() rather than this class is passed so a managed subclass gets an
				// instance of its own Java counterpart; the local reference returned is then owned
				// by this peer through SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so the peer is already registered if the Java constructor
				// calls back into an overridden managed method.
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps imfinfo, and the Java reference it owns, alive until the JNI call that
				// read its raw handle has returned.
				global::System.GC.KeepAlive (imfinfo);
			}
		}

		/// <summary>
		/// Filled lazily by the handler below and reused for every later registration of a Java
		/// subclass.
		/// </summary>
		static Delegate cb_getQueuedChunks;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the Register attribute on QueuedChunks; the runtime calls
		/// it when binding the Java method of a subclass to managed code, and the delegate is built
		/// once.
		/// </summary>
		static Delegate GetGetQueuedChunksHandler ()
		{
			if (cb_getQueuedChunks == null)
				cb_getQueuedChunks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueuedChunks);
			return cb_getQueuedChunks;
		}

		/// <summary>
		/// Entry point when Java calls getQueuedChunks on an object whose managed type overrides
		/// QueuedChunks; the peer is looked up without taking ownership of the incoming reference.
		/// </summary>
		static IntPtr n_GetQueuedChunks (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned into a new Java local reference that goes back to the JNI
			// caller.
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.QueuedChunks);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getQueuedChunks virtually, so an override in a Java subclass takes effect.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> QueuedChunks {
			[Register ("getQueuedChunks", "()Ljava/util/List;", "GetGetQueuedChunksHandler")]
			get {
				// The key must match the Java method name and descriptor exactly; a mismatch is
				// only found at runtime, when the method ID lookup fails.
				const string __id = "getQueuedChunks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then owns it.
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the one-string getQueuedById callback, created on first use by the
		/// getter below.
		/// </summary>
		static Delegate cb_getQueuedById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetQueuedById_Ljava_lang_String_Handler ()
		{
			if (cb_getQueuedById_Ljava_lang_String_ == null)
				cb_getQueuedById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQueuedById_Ljava_lang_String_);
			return cb_getQueuedById_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the one-string overload. The string is read with DoNotTransfer
		/// because the Java caller still owns that reference.
		/// </summary>
		static IntPtr n_GetQueuedById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null Java string reaches the override as
			// null.
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetQueuedById (id!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a managed string, makes a Java string for the call and returns the Java list
		/// wrapped as an IList of chunks.
		/// </summary>
		[Register ("getQueuedById", "(Ljava/lang/String;)Ljava/util/List;", "GetGetQueuedById_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> GetQueuedById (string id)
		{
			// NewString makes a local reference that this method owns; the finally block deletes
			// it even when the Java call throws, so repeated calls do not fill the local reference
			// table.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				const string __id = "getQueuedById.(Ljava/lang/String;)Ljava/util/List;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string overload, which differs from the one above only by
		/// its descriptor.
		/// </summary>
		static Delegate cb_getQueuedById_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetQueuedById_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getQueuedById_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getQueuedById_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQueuedById_Ljava_lang_String_Ljava_lang_String_);
			return cb_getQueuedById_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both strings without taking ownership and calls the two-argument override in the
		/// same order Java passed them.
		/// </summary>
		static IntPtr n_GetQueuedById_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_innerid)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? innerid = global::Android.Runtime.JNIEnv.GetString (native_innerid, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetQueuedById (id!, innerid!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/method[@name='getQueuedById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getQueuedById", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetQueuedById_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> GetQueuedById (string id, string innerid)
		{
			// Both local references are created before the try block and deleted together in its
			// finally.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_innerid = global::Android.Runtime.JNIEnv.NewString (innerid);
			try {
				const string __id = "getQueuedById.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
				// The slot count must equal the parameter count in the descriptor, here two, in
				// declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_innerid);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerid);
			}
		}

		/// <summary>
		/// Cached delegate for the getQueuedById1 callback that takes only an id.
		/// </summary>
		static Delegate cb_getQueuedById1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetQueuedById1_Ljava_lang_String_Handler ()
		{
			if (cb_getQueuedById1_Ljava_lang_String_ == null)
				cb_getQueuedById1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQueuedById1_Ljava_lang_String_);
			return cb_getQueuedById1_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the list-returning callbacks, this one returns a single chunk, so it uses the
		/// plain object conversion and not the list one.
		/// </summary>
		static IntPtr n_GetQueuedById1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetQueuedById1 (id!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the one-argument getQueuedById1 and returns a single chunk instead of a list.
		/// </summary>
		[Register ("getQueuedById1", "(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetQueuedById1_Ljava_lang_String_Handler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetQueuedById1 (string id)
		{
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				const string __id = "getQueuedById1.(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A zero handle from Java comes back as null, which the nullable return type
				// allows; otherwise the wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for the overload with a boolean flag; the Z in its name is the JNI code
		/// for boolean.
		/// </summary>
		static Delegate cb_getQueuedById1_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetQueuedById1_Ljava_lang_String_ZHandler ()
		{
			if (cb_getQueuedById1_Ljava_lang_String_Z == null)
				cb_getQueuedById1_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetQueuedById1_Ljava_lang_String_Z);
			return cb_getQueuedById1_Ljava_lang_String_Z;
		}

		/// <summary>
		/// failIfMultiple arrives as a plain bool, so unlike the string arguments it needs no
		/// conversion before reaching the override.
		/// </summary>
		static IntPtr n_GetQueuedById1_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, bool failIfMultiple)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetQueuedById1 (id!, failIfMultiple));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/method[@name='getQueuedById1' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getQueuedById1", "(Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetQueuedById1_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetQueuedById1 (string id, bool failIfMultiple)
		{
			// Only the string needs a local reference; the boolean goes into its argument slot as
			// a value.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				const string __id = "getQueuedById1.(Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// Stored in the second slot to match the (String, boolean) order of the
				// descriptor.
				__args [1] = new JniArgumentValue (failIfMultiple);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument overload: id, innerid and the boolean flag.
		/// </summary>
		static Delegate cb_getQueuedById1_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetQueuedById1_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getQueuedById1_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getQueuedById1_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetQueuedById1_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getQueuedById1_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts both strings without ownership and passes the flag through unchanged, keeping
		/// Java's argument order.
		/// </summary>
		static IntPtr n_GetQueuedById1_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_innerid, bool failIfMultiple)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? innerid = global::Android.Runtime.JNIEnv.GetString (native_innerid, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetQueuedById1 (id!, innerid!, failIfMultiple));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/method[@name='getQueuedById1' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getQueuedById1", "(Ljava/lang/String;Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetGetQueuedById1_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? GetQueuedById1 (string id, string innerid, bool failIfMultiple)
		{
			// Two local references to release in the finally block; the boolean needs none.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_innerid = global::Android.Runtime.JNIEnv.NewString (innerid);
			try {
				const string __id = "getQueuedById1.(Ljava/lang/String;Ljava/lang/String;Z)Lar/com/norrarix/pngj/chunks/PngChunk;";
				// Three slots matching (String, String, boolean); putting an argument in the wrong
				// slot would send the wrong value to the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_innerid);
				__args [2] = new JniArgumentValue (failIfMultiple);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerid);
			}
		}

		/// <summary>
		/// Cached delegate for the getQueuedEquivalent callback, which takes a chunk object and
		/// returns a list.
		/// </summary>
		static Delegate cb_getQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		static Delegate GetGetQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			if (cb_getQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_getQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_);
			return cb_getQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		static IntPtr n_GetQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c2)
		{
			// __this is declared nullable here, but it is used at once; the chunk argument is
			// looked up as an existing peer without taking ownership.
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite? __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var c2 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c2, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.GetQueuedEquivalent (c2!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the given chunk to Java getQueuedEquivalent and wraps the list it returns.
		/// </summary>
		[Register ("getQueuedEquivalent", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Ljava/util/List;", "GetGetQueuedEquivalent_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> GetQueuedEquivalent (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c2)
		{
			try {
				const string __id = "getQueuedEquivalent.(Lar/com/norrarix/pngj/chunks/PngChunk;)Ljava/util/List;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null chunk is sent as a Java null; otherwise the chunk's own handle is used
				// without making a new reference, which is why c2 is kept alive below.
				__args [0] = new JniArgumentValue ((c2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (c2);
			}
		}

		/// <summary>
		/// Cached delegate for the queue callback, whose Java result is a boolean.
		/// </summary>
		static Delegate cb_queue_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		static Delegate GetQueue_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			if (cb_queue_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_queue_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Queue_Lar_com_norrarix_pngj_chunks_PngChunk_);
			return cb_queue_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		/// <summary>
		/// Returns the override's bool directly as the JNI boolean result.
		/// </summary>
		static bool n_Queue_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite? __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var c = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c, JniHandleOwnership.DoNotTransfer);
			return __this.Queue (c!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the chunk to Java queue and returns the Java boolean as it comes.
		/// </summary>
		[Register ("queue", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Z", "GetQueue_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
		public virtual unsafe bool Queue (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c)
		{
			try {
				const string __id = "queue.(Lar/com/norrarix/pngj/chunks/PngChunk;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				// Invoked virtually, so Java subclasses that override queue are honoured; nothing
				// is allocated, so only the KeepAlive remains for the finally block.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Cached delegate for the removeChunk callback.
		/// </summary>
		static Delegate cb_removeChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
#pragma warning disable 0169
		static Delegate GetRemoveChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler ()
		{
			if (cb_removeChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ == null)
				cb_removeChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveChunk_Lar_com_norrarix_pngj_chunks_PngChunk_);
			return cb_removeChunk_Lar_com_norrarix_pngj_chunks_PngChunk_;
		}

		/// <summary>
		/// Same shape as the queue callback: wrap the chunk without ownership, call the override
		/// and return its bool.
		/// </summary>
		static bool n_RemoveChunk_Lar_com_norrarix_pngj_chunks_PngChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite? __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var c = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> (native_c, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveChunk (c!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/method[@name='removeChunk' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.chunks.PngChunk']]"
		[Register ("removeChunk", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Z", "GetRemoveChunk_Lar_com_norrarix_pngj_chunks_PngChunk_Handler")]
		public virtual unsafe bool RemoveChunk (global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? c)
		{
			try {
				const string __id = "removeChunk.(Lar/com/norrarix/pngj/chunks/PngChunk;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the chunk's existing handle; null becomes a Java null.
				__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (c);
			}
		}

		static Delegate cb_writeChunks_Ljava_io_OutputStream_I;
#pragma warning disable 0169
		static Delegate GetWriteChunks_Ljava_io_OutputStream_IHandler ()
		{
			if (cb_writeChunks_Ljava_io_OutputStream_I == null)
				cb_writeChunks_Ljava_io_OutputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_WriteChunks_Ljava_io_OutputStream_I);
			return cb_writeChunks_Ljava_io_OutputStream_I;
		}

		/// <summary>
		/// Java-to-managed path for writeChunks; the int result of the override goes back to Java
		/// unchanged.
		/// </summary>
		static int n_WriteChunks_Ljava_io_OutputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_os, int currentGroup)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksListForWrite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java OutputStream as a managed Stream so the override can write to it;
			// DoNotTransfer leaves ownership with the Java caller.
			var os = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_os, JniHandleOwnership.DoNotTransfer);
			return __this.WriteChunks (os!, currentGroup);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunksListForWrite']/method[@name='writeChunks' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='int']]"
		[Register ("writeChunks", "(Ljava/io/OutputStream;I)I", "GetWriteChunks_Ljava_io_OutputStream_IHandler")]
		public virtual unsafe int WriteChunks (global::System.IO.Stream os, int currentGroup)
		{
			// Wraps the managed stream as a Java OutputStream local reference; the finally block
			// deletes that reference and keeps os alive until the Java call has finished with it.
			var native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				const string __id = "writeChunks.(Ljava/io/OutputStream;I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_os);
				__args [1] = new JniArgumentValue (currentGroup);
				// currentGroup is passed as a JNI int, and the int the Java method returns is
				// returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
				global::System.GC.KeepAlive (os);
			}
		}

	}
}
