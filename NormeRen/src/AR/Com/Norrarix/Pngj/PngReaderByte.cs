/*
 * Exposes a Java PNG reader whose rows come back as ImageLineByte objects, layered on PngReader.
 * The two public constructors create the Java reader from a File or a .NET Stream and bind the
 * returned handle to this object; the protected one wraps an existing reference. ReadRowByte
 * forwards to the Java method through the shared `_members` table, and its handler and `n_`
 * callback let Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderByte']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngReaderByte", DoNotGenerateAcw=true)]
	public class PngReaderByte : global::AR.Com.Norrarix.Pngj.PngReader {
		/// <summary>
		/// Method lookups for this Java class. ReadRowByte and both constructors resolve their Java
		/// methods through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngReaderByte", typeof (PngReaderByte));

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
			// Points the base binding code at this class's Java type, so calls are not routed
			// through PngReader's class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PngReaderByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderByte']/constructor[@name='PngReaderByte' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe PngReaderByte (global::Java.IO.File file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				// Binds the new Java object's local reference to this wrapper, which then owns it,
				// before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderByte']/constructor[@name='PngReaderByte' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PngReaderByte (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a Java InputStream. The local reference is released in
			// finally, and KeepAlive holds the stream until the call has returned.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_readRowByte;
#pragma warning disable 0169
		static Delegate GetReadRowByteHandler ()
		{
			// Builds the callback delegate only on the first request and caches it for later ones.
			if (cb_readRowByte == null)
				cb_readRowByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRowByte);
			return cb_readRowByte;
		}

		static IntPtr n_ReadRowByte (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderByte __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local reference for Java; a null row becomes
			// a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ReadRowByte ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderByte']/method[@name='readRowByte' and count(parameter)=0]"
		[Register ("readRowByte", "()Lar/com/norrarix/pngj/ImageLineByte;", "GetReadRowByteHandler")]
		public unsafe virtual global::AR.Com.Norrarix.Pngj.ImageLineByte ReadRowByte ()
		{
			const string __id = "readRowByte.()Lar/com/norrarix/pngj/ImageLineByte;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Hands the returned local reference to the wrapper, which takes ownership. If a
			// managed peer already exists for that Java object, GetObject returns it instead of a
			// new wrapper.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineByte> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
