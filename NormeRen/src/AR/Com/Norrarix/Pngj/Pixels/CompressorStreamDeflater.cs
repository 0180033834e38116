/*
 * Wraps a Java compressor object so managed code can create it, read and set its protected fields,
 * and call its deflate, done and mywrite methods through JNI. Every member resolves its Java
 * counterpart through the shared static _members table, keyed by a name-plus-signature string.
 * Calls from managed code go out through InvokeVirtualVoidMethod, and the static n_ callbacks
 * bring Java calls back into managed overrides. Arrays cross the boundary by copy: a new Java
 * array is created and filled before each call, and its contents are copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {
	/// <include file="Documentation/jnidocs-ar.com.norrarix.pngj.pixels.CompressorStreamDeflater.xml" path="/api/ar/com/norrarix/pngj/pixels/CompressorStreamDeflater[@name='CompressorStreamDeflater']" />
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/CompressorStreamDeflater", DoNotGenerateAcw=true)]
	public class CompressorStreamDeflater : global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream {
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/field[@name='buf1']"
		[Register ("buf1")]
		protected global::System.Collections.Generic.IList<byte> Buf1 {
			// Reads the Java byte-array field by its "name.signature" id; TransferLocalRef hands
			// the returned local reference to the wrapper, so the getter leaves no local reference
			// behind.
			get {
				const string __id = "buf1.[B";
			IntPtr native_value = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				return JavaArray<byte>.FromJniHandle (native_value, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "buf1.[B";

			// A local reference is made for the new array and deleted in finally even if SetValue
			// throws; the Java field holds its own reference, so deleting the local one does not
			// clear the field.
			IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);	try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/field[@name='deflater']"
		[Register ("deflater")]
		protected global::Java.Util.Zip.Deflater Deflater {
			get {
				const string __id = "deflater.Ljava/util/zip/Deflater;";
			// Same pattern as Buf1, but the handle is wrapped as a Deflater peer instead of an
			// array.
			IntPtr native_value = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				return global::Java.Lang.Object.GetObject<global::Java.Util.Zip.Deflater> (native_value, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "deflater.Ljava/util/zip/Deflater;";

			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);	try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/field[@name='deflaterIsOwn']"
		[Register ("deflaterIsOwn")]
		protected bool DeflaterIsOwn {
			get {
				const string __id = "deflaterIsOwn.Z";
				// A boolean field comes back as a JNI primitive, so there is no handle to wrap or
				// release.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "deflaterIsOwn.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The JNI class handle from this type's own peer table; it hides the base class_ref so
		/// ThresholdClass reports this Java class, not the parent.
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
		/// Used by the binding runtime to wrap an existing Java object; transfer says whether the
		/// new wrapper takes ownership of javaReference.
		/// </summary>
		protected CompressorStreamDeflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_deflate;
		/// <summary>
		/// Named in the Register attribute on Deflate; the delegate is built on first request and
		/// cached, so Java calls to deflate can reach a managed override.
		/// </summary>
		static Delegate GetDeflateHandler ()
		{
			if (cb_deflate == null)
				cb_deflate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Deflate);
			return cb_deflate;
		}

		static void n_Deflate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame and must not be
			// released by the wrapper.
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Deflate ();
		}

		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", "")]
		public unsafe CompressorStreamDeflater (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? idatCw, int maxBlockLen, long totalLen)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (idatCw == null ? IntPtr.Zero : ((global::Java.Lang.Object) idatCw).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				// GetType() is passed so that a managed subclass gets its own Java type. SetHandle
				// runs before FinishCreateInstance, so the peer is bound before the Java
				// constructor runs and can dispatch back to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJ)V", this, __args);
			} finally {
				// Keeps idatCw reachable until its raw handle has been passed to the Java
				// constructor.
				global::System.GC.KeepAlive (idatCw);
			}
		}

		/// <summary>
		/// The compression level and strategy are passed to the Java constructor unchanged as plain
		/// ints.
		/// </summary>
		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", "")]
		public unsafe CompressorStreamDeflater (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? idatCw, int maxBlockLen, long totalLen, int deflaterCompLevel, int deflaterStrategy)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (idatCw == null ? IntPtr.Zero : ((global::Java.Lang.Object) idatCw).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				__args [3] = new JniArgumentValue (deflaterCompLevel);
				__args [4] = new JniArgumentValue (deflaterStrategy);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJII)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (idatCw);
			}
		}

		[Register (".ctor", "(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", "")]
		public unsafe CompressorStreamDeflater (global::AR.Com.Norrarix.Pngj.IdatChunkWriter? idatCw, int maxBlockLen, long totalLen, global::Java.Util.Zip.Deflater? def)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (idatCw == null ? IntPtr.Zero : ((global::Java.Lang.Object) idatCw).Handle);
				__args [1] = new JniArgumentValue (maxBlockLen);
				__args [2] = new JniArgumentValue (totalLen);
				// A null Deflater is passed as IntPtr.Zero, which is a Java null.
				__args [3] = new JniArgumentValue (def == null ? IntPtr.Zero : ((global::Java.Lang.Object) def).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/IdatChunkWriter;IJLjava/util/zip/Deflater;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (idatCw);
				// Both argument wrappers are kept alive, because their raw handles were used
				// above.
				global::System.GC.KeepAlive (def);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/method[@name='deflate' and count(parameter)=0]"
		[Register ("deflate", "()V", "GetDeflateHandler")]
		protected virtual unsafe void Deflate ()
		{
			const string __id = "deflate.()V";

			// With no arguments, null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_done;
		static Delegate GetDoneHandler ()
		{
			if (cb_done == null)
				cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
			return cb_done;
		}

		static void n_Done (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Done ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/method[@name='done' and count(parameter)=0]"
		[Register ("done", "()V", "GetDoneHandler")]
		public override unsafe void Done ()
		{
			const string __id = "done.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_mywrite_arrayBII;
		static Delegate GetMywrite_arrayBIIHandler ()
		{
			if (cb_mywrite_arrayBII == null)
				cb_mywrite_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Mywrite_arrayBII);
			return cb_mywrite_arrayBII;
		}

		static void n_Mywrite_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int off, int len)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStreamDeflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed array. After the override runs,
			// CopyArray writes the managed contents back, so the Java caller sees any changes; a
			// null array skips the copy-back.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Mywrite (data, off, len);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='CompressorStreamDeflater']/method[@name='mywrite' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("mywrite", "([BII)V", "GetMywrite_arrayBIIHandler")]
		public override unsafe void Mywrite (byte[]? data, int off, int len)
		{
			const string __id = "mywrite.([BII)V";

			// The whole managed array is copied into a new Java array, not just the off..off+len
			// slice. For example, a 4096-byte buffer written with off 0 and len 100 still copies
			// all 4096 bytes in each direction.
			var native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (off);
				__args [2] = new JniArgumentValue (len);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Copies back anything Java wrote into the array before the local reference is
					// freed; when data is null, both steps are skipped.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// The shared lookup table for this Java class, used by every field, constructor and method
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/CompressorStreamDeflater", typeof (CompressorStreamDeflater));
	}
}
