/*
 * Lets managed code use a Java interface whose one method turns an output stream and an image
 * description into a PNG writer. The Register attributes bind the interface and its method to the
 * Java type name and JNI signature. They also name the invoker's handler, which is used when Java
 * calls into a managed implementation. IPngWriterFactoryInvoker wraps a Java object handle: its
 * constructor checks the handle's class and holds a global reference to that class, and
 * CreatePngWriter calls the Java method through JNI. Its static n_ callback runs the other way,
 * turning Java handles into managed objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IPngWriterFactory']"
	[Register ("ar/com/norrarix/pngj/IPngWriterFactory", "", "AR.Com.Norrarix.Pngj.IPngWriterFactoryInvoker")]
	public partial interface IPngWriterFactory : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IPngWriterFactory']/method[@name='createPngWriter' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register ("createPngWriter", "(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/PngWriter;", "GetCreatePngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_Handler:AR.Com.Norrarix.Pngj.IPngWriterFactoryInvoker, NormeRen")]
		global::AR.Com.Norrarix.Pngj.PngWriter CreatePngWriter (global::System.IO.Stream p0, global::AR.Com.Norrarix.Pngj.ImageInfo p1);

	}

	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IPngWriterFactory", DoNotGenerateAcw=true)]
	internal class IPngWriterFactoryInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IPngWriterFactory {
		/// <summary>
		/// Shared JNI metadata for the interface type; java_class_ref reads its class handle, which
		/// is the interface itself, not the wrapped object's class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IPngWriterFactory", typeof (IPngWriterFactoryInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose; method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static global::AR.Com.Norrarix.Pngj.IPngWriterFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IPngWriterFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before this wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ar.com.norrarix.pngj.IPngWriterFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPngWriterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native call; promoting it to a global one lets class_ref outlive the constructor,
			// and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_;
		static Delegate GetCreatePngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			// The delegate is built once and kept in a static field, so every lookup gets the same
			// instance and it stays reachable while Java may call it.
			if (cb_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreatePngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_);
			return cb_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_;
		}

		static IntPtr n_CreatePngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Called from Java: the handles stay owned by the Java caller (DoNotTransfer), and the
			// managed result goes back as a new local reference.
			global::AR.Com.Norrarix.Pngj.IPngWriterFactory __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IPngWriterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::AR.Com.Norrarix.Pngj.ImageInfo? p1 = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreatePngWriter (p0, p1));
		}

		IntPtr id_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_;
		public unsafe global::AR.Com.Norrarix.Pngj.PngWriter CreatePngWriter (global::System.IO.Stream p0, global::AR.Com.Norrarix.Pngj.ImageInfo p1)
		{
			// The method ID is resolved on first use and cached per instance; IntPtr.Zero marks it
			// as not yet looked up.
			if (id_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_ == IntPtr.Zero)
				id_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_ = JNIEnv.GetMethodID (class_ref, "createPngWriter", "(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/PngWriter;");
			// The managed stream is wrapped as a Java OutputStream local reference, which is
			// deleted after the call; a null p1 reaches Java as a null reference.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// TransferLocalRef hands the returned local reference to the managed wrapper, so it is
			// not deleted here the way native_p0 is.
			global::AR.Com.Norrarix.Pngj.PngWriter __ret = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngWriter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle,  id_createPngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
