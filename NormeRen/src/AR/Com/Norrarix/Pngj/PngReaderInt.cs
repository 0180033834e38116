/*
 * Exposes a Java PNG reader whose rows come back as ImageLineInt objects, layered on PngReader.
 * The public constructors build the Java reader from a File or a .NET Stream and bind its handle
 * here; the protected one wraps an existing reference. ReadRowInt forwards to the Java method
 * through the shared `_members` table, and its handler and `n_` callback let a managed override
 * answer calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderInt']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngReaderInt", DoNotGenerateAcw=true)]
	public class PngReaderInt : global::AR.Com.Norrarix.Pngj.PngReader {
		/// <summary>
		/// JNI lookups for this Java class, which the constructors and ReadRowInt use through
		/// signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngReaderInt", typeof (PngReaderInt));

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
			// Makes base binding code dispatch against this Java class instead of PngReader's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; no Java constructor runs on this path.
		/// </summary>
		protected PngReaderInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderInt']/constructor[@name='PngReaderInt' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe PngReaderInt (global::Java.IO.File file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset handle means a Java peer already exists, so this constructor creates
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is sent to Java as a null reference, leaving the outcome to the Java
				// constructor.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderInt']/constructor[@name='PngReaderInt' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PngReaderInt (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Local Java InputStream reference for the constructor call only, deleted in the
			// finally block after construction finishes or fails.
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

		static Delegate? cb_readRowInt;
#pragma warning disable 0169
		static Delegate GetReadRowIntHandler ()
		{
			// Delegate built on the first request and reused after that.
			if (cb_readRowInt == null)
				cb_readRowInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRowInt);
			return cb_readRowInt;
		}

		static IntPtr n_ReadRowInt (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderInt __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderInt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the managed row; a null row becomes a null
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.ReadRowInt ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderInt']/method[@name='readRowInt' and count(parameter)=0]"
		[Register ("readRowInt", "()Lar/com/norrarix/pngj/ImageLineInt;", "GetReadRowIntHandler")]
		public unsafe virtual global::AR.Com.Norrarix.Pngj.ImageLineInt ReadRowInt ()
		{
			const string __id = "readRowInt.()Lar/com/norrarix/pngj/ImageLineInt;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference. An existing managed peer for the
			// same Java row object is reused rather than wrapped again.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageLineInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
