using System;
using Android.Runtime;
using Java.Interop;


namespace AR.Com.Norrarix.Pngj {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLine", DoNotGenerateAcw=true)]
	internal class IImageLineInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLine {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IImageLine", typeof (IImageLineInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		IntPtr class_ref;

		public static new global::AR.Com.Norrarix.Pngj.IImageLine? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (handle, transfer);

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ar.com.norrarix.pngj.IImageLine"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageLineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_endReadFromPngRaw;
#pragma warning disable 0169
		static Delegate GetEndReadFromPngRawHandler ()
		{
			if (cb_endReadFromPngRaw == null)
				cb_endReadFromPngRaw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndReadFromPngRaw);
			return cb_endReadFromPngRaw;
		}

		static void n_EndReadFromPngRaw (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IImageLine __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndReadFromPngRaw ();
		}
#pragma warning restore 0169

		IntPtr id_endReadFromPngRaw;
		public void EndReadFromPngRaw ()
		{
			if (id_endReadFromPngRaw == IntPtr.Zero)
				id_endReadFromPngRaw = JNIEnv.GetMethodID (class_ref, "endReadFromPngRaw", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endReadFromPngRaw);
		}

		static Delegate? cb_readFromPngRaw_arrayBIII;
#pragma warning disable 0169
		static Delegate GetReadFromPngRaw_arrayBIIIHandler ()
		{
			if (cb_readFromPngRaw_arrayBIII == null)
				cb_readFromPngRaw_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_ReadFromPngRaw_arrayBIII);
			return cb_readFromPngRaw_arrayBIII;
		}

		static void n_ReadFromPngRaw_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::AR.Com.Norrarix.Pngj.IImageLine __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReadFromPngRaw (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_readFromPngRaw_arrayBIII;
		public unsafe void ReadFromPngRaw (byte[] p0, int p1, int p2, int p3)
		{
			if (id_readFromPngRaw_arrayBIII == IntPtr.Zero)
				id_readFromPngRaw_arrayBIII = JNIEnv.GetMethodID (class_ref, "readFromPngRaw", "([BIII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_readFromPngRaw_arrayBIII, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_writeToPngRaw_arrayB;
#pragma warning disable 0169
		static Delegate GetWriteToPngRaw_arrayBHandler ()
		{
			if (cb_writeToPngRaw_arrayB == null)
				cb_writeToPngRaw_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteToPngRaw_arrayB);
			return cb_writeToPngRaw_arrayB;
		}

		static void n_WriteToPngRaw_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AR.Com.Norrarix.Pngj.IImageLine __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteToPngRaw (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_writeToPngRaw_arrayB;
		public unsafe void WriteToPngRaw (byte[] p0)
		{
			if (id_writeToPngRaw_arrayB == IntPtr.Zero)
				id_writeToPngRaw_arrayB = JNIEnv.GetMethodID (class_ref, "writeToPngRaw", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeToPngRaw_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
