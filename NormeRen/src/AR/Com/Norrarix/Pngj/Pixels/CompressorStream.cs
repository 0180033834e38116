/*
 * Abstract managed base for the Java class ar/com/norrarix/pngj/pixels/CompressorStream; a managed
 * subclass implements Done and Mywrite, and Java reaches those overrides through the registered
 * handlers. Each handler getter builds its delegate on first request and caches it, and the n_
 * method finds the managed object behind the Java handle and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/CompressorStream", DoNotGenerateAcw=true)]
	public abstract class CompressorStream : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/CompressorStream", typeof (CompressorStream));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// owns the reference.
		/// </summary>
		protected CompressorStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_done;
		static Delegate GetDoneHandler ()
		{
			if (cb_done == null)
				cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
			return cb_done;
		}

		static void n_Done (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Done ();
		}

		[Register ("done", "()V", "GetDoneHandler")]
		public abstract void Done ();

		static Delegate cb_mywrite_arrayBII;
		static Delegate GetMywrite_arrayBIIHandler ()
		{
			if (cb_mywrite_arrayBII == null)
				cb_mywrite_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Mywrite_arrayBII);
			return cb_mywrite_arrayBII;
		}

		static void n_Mywrite_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int off, int len)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.CompressorStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java bytes are copied into a new managed array; after Mywrite returns they are
			// copied back, so changes the override makes reach the Java caller, and a null array
			// skips the copy-back.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Mywrite (data, off, len);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}

		[Register ("mywrite", "([BII)V", "GetMywrite_arrayBIIHandler")]
		public abstract void Mywrite (byte[] data, int off, int len);
	}
}
