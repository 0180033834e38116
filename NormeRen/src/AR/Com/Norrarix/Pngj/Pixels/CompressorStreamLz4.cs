/*
 * Wraps a Java compressor object so managed code can construct it and call its done and mywrite
 * methods. Each of the three constructors creates the Java object through the static _members
 * table. The n_ callbacks let Java calls reach managed overrides of Done and Mywrite. Unlike the
 * deflater-based compressor, this wrapper exposes no fields. Its constructor overloads still
 * accept a Deflater, or a compression level and strategy, and forward them to Java unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {
	/// <include file="Documentation/jnidocs-ar.com.norrarix.pngj.pixels.CompressorStreamLz4.xml" path="/api/ar/com/norrarix/pngj/pixels/CompressorStreamLz4[@name='CompressorStreamLz4']" />
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/CompressorStreamLz4", DoNotGenerateAcw=true)]
	public class CompressorStreamLz4 : global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream {

		/// <summary>
		/// Hides the base class_ref so ThresholdClass names this Java class rather than the parent
		/// class.
		/// </summary>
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		protected CompressorStreamLz4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", "")]
		public unsafe CompressorStreamLz4 (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? os, int maxBlockLen, long totalLen)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (os == null ? IntPtr.Zero : ((global::Java.Lang.Object) os).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				// The type passed in selects the Java type to instantiate. The handle is set
				// before FinishCreateInstance runs the constructor, so any callbacks made during
				// construction find the peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", this, __args);
			} finally {
				// Keeps os alive until after its raw handle has been used.
				global::System.GC.KeepAlive (os);
			}
		}

		/// <summary>
		/// The deflaterCompLevel and deflaterStrategy ints are passed to the Java constructor as
		/// given.
		/// </summary>
		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", "")]
		public unsafe CompressorStreamLz4 (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? os, int maxBlockLen, long totalLen, int deflaterCompLevel, int deflaterStrategy)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (os == null ? IntPtr.Zero : ((global::Java.Lang.Object) os).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				__args [3] = new JniArgumentValue (deflaterCompLevel);
				__args [4] = new JniArgumentValue (deflaterStrategy);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (os);
			}
		}

		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", "")]
		public unsafe CompressorStreamLz4 (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? os, int maxBlockLen, long totalLen, global::Java.Util.Zip.Deflater? def)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (os == null ? IntPtr.Zero : ((global::Java.Lang.Object) os).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				// A null def becomes a Java null argument.
				__args [3] = new JniArgumentValue (def == null ? IntPtr.Zero : ((global::Java.Lang.Object) def).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (os);
				global::System.GC.KeepAlive (def);
			}
		}

		static Delegate? cb_done;
		/// <summary>
		/// The delegate is created once and cached; the Register attribute on Done names this
		/// method, so Java can call into a managed override.
		/// </summary>
		static Delegate GetDoneHandler ()
		{
			if (cb_done == null)
				cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
			return cb_done;
		}

		static void n_Done (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI frame's reference to the runtime.
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamLz4 __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamLz4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Done ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamLz4']/method[@name='done' and count(parameter)=0]"
		[Register ("done", "()V", "GetDoneHandler")]
		public override unsafe void Done ()
		{
			const string __id = "done.()V";

			// Done takes no arguments, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_mywrite_arrayBII;
		static Delegate GetMywrite_arrayBIIHandler ()
		{
			if (cb_mywrite_arrayBII == null)
				cb_mywrite_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Mywrite_arrayBII);
			return cb_mywrite_arrayBII;
		}

		static void n_Mywrite_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_b, int off, int len)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamLz4 __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamLz4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed array for the override. Its contents are
			// written back afterwards so the Java caller sees any changes; a null array skips the
			// copy-back.
			byte[]? b = (byte[]?) JNIEnv.GetArray (native_b, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Mywrite (b, off, len);
			if (b != null)
				JNIEnv.CopyArray (b, native_b);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamLz4']/method[@name='mywrite' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("mywrite", "([BII)V", "GetMywrite_arrayBIIHandler")]
		public override unsafe void Mywrite (byte[]? b, int off, int len)
		{
			const string __id = "mywrite.([BII)V";

			// The full array is copied each way regardless of off and len. For example, a 100-byte
			// array with off 10 and len 20 still moves 100 bytes out and back.
			var native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_b);
				__args [1] = new JniArgumentValue (off);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (b != null) {
					// Copy-back comes before DeleteLocalRef because the Java array must still be
					// valid to read from.
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				global::System.GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// The class-specific lookup table that all members here use to find their Java
		/// counterparts.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/CompressorStreamLz4", typeof (CompressorStreamLz4));
	}
}
