/*
 * Exposes a Java FilterInputStream subclass that reads PNG chunks as data passes through it. The
 * constructor wraps a .NET Stream as a Java InputStream and creates the Java filter around it.
 * ChunksList, Chunkseq, the protected CreateChunkSequenceReader and ReadUntilEndAndClose each
 * forward through JNI via the shared `_members` table. Each one also has a cached delegate, a
 * handler getter and an `n_` callback, so a managed subclass can override it and Java will call
 * the override, for example to supply its own chunk sequence reader.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngReaderFilter", DoNotGenerateAcw=true)]
	public class PngReaderFilter : global::Java.IO.FilterInputStream {
		/// <summary>
		/// The JNI lookup table for this Java class. Every forwarding member below looks up its
		/// method here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngReaderFilter", typeof (PngReaderFilter));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object without creating a new one. `transfer` says who owns the
		/// reference.
		/// </summary>
		protected PngReaderFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']/constructor[@name='PngReaderFilter' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PngReaderFilter (global::System.IO.Stream arg0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so one managed object never gets
			// two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			// The Java filter stores whatever this argument refers to. The local reference itself
			// is only for this call and is deleted in finally, while KeepAlive stops `arg0` from
			// being collected too early.
			var native_arg0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (arg0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_arg0);
				global::System.GC.KeepAlive (arg0);
			}
		}

		static Delegate? cb_getChunksList;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request and kept for later calls; the Register attribute on
		/// ChunksList names this getter.
		/// </summary>
		static Delegate GetGetChunksListHandler ()
		{
			if (cb_getChunksList == null)
				cb_getChunksList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunksList);
			return cb_getChunksList;
		}

		static IntPtr n_GetChunksList (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderFilter __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java List local reference for the Java caller; a
			// null list becomes a null handle.
			return Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.ChunksList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']/method[@name='getChunksList' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>? ChunksList {
			[Register ("getChunksList", "()Ljava/util/List;", "GetGetChunksListHandler")]
			get {
				const string __id = "getChunksList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java List returned by the getter instead of copying its items into a
				// .NET list, and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getChunkseq;
#pragma warning disable 0169
		static Delegate GetGetChunkseqHandler ()
		{
			if (cb_getChunkseq == null)
				cb_getChunkseq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunkseq);
			return cb_getChunkseq;
		}

		static IntPtr n_GetChunkseq (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderFilter __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Chunkseq value to Java as a local reference, or a null handle if
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.Chunkseq);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']/method[@name='getChunkseq' and count(parameter)=0]"
		public unsafe virtual global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng? Chunkseq {
			[Register ("getChunkseq", "()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", "GetGetChunkseqHandler")]
			get {
				const string __id = "getChunkseq.()Lar/com/norrarix/pngj/ChunkSeqReaderPng;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// May return null, as the nullable type allows. If a managed peer already exists
				// for the Java object, that peer is returned.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_createChunkSequenceReader;
#pragma warning disable 0169
		static Delegate GetCreateChunkSequenceReaderHandler ()
		{
			if (cb_createChunkSequenceReader == null)
				cb_createChunkSequenceReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateChunkSequenceReader);
			return cb_createChunkSequenceReader;
		}

		static IntPtr n_CreateChunkSequenceReader (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderFilter __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed subclass supply the chunk sequence reader when Java asks for one.
			return JNIEnv.ToLocalJniHandle (__this.CreateChunkSequenceReader ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']/method[@name='createChunkSequenceReader' and count(parameter)=0]"
		[Register ("createChunkSequenceReader", "()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", "GetCreateChunkSequenceReaderHandler")]
		protected unsafe virtual global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng? CreateChunkSequenceReader ()
		{
			// Protected and virtual, so subclasses can replace the reader used for chunk parsing.
			// The call still dispatches virtually on the Java side.
			const string __id = "createChunkSequenceReader.()Lar/com/norrarix/pngj/ChunkSeqReaderPng;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the local reference to the reader Java created and returns its managed
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_readUntilEndAndClose;
#pragma warning disable 0169
		static Delegate GetReadUntilEndAndCloseHandler ()
		{
			if (cb_readUntilEndAndClose == null)
				cb_readUntilEndAndClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadUntilEndAndClose);
			// Cached after the first call, like the other handler getters in this class.
			return cb_readUntilEndAndClose;
		}

		static void n_ReadUntilEndAndClose (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderFilter __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs ReadUntilEndAndClose on the managed peer, so a managed override is used when
			// Java calls it.
			__this.ReadUntilEndAndClose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderFilter']/method[@name='readUntilEndAndClose' and count(parameter)=0]"
		[Register ("readUntilEndAndClose", "()V", "GetReadUntilEndAndCloseHandler")]
		public unsafe virtual void ReadUntilEndAndClose ()
		{
			const string __id = "readUntilEndAndClose.()V";
			// Takes no arguments and returns nothing. Any Java exception raised during the read or
			// close surfaces from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
