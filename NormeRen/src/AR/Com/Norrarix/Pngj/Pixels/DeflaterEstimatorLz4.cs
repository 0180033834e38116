/*
 * Wraps a sealed Java class that returns an integer estimate for a byte array, or for a slice of
 * one. The default constructor creates the Java object. Both CompressEstim overloads copy the
 * managed array into a new Java array, call the Java method, and copy the array back before
 * returning its int result. The class is sealed and its methods register no callback handlers, so
 * calls only go from managed code to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {
	/// <include file="Documentation/jnidocs-ar.com.norrarix.pngj.pixels.DeflaterEstimatorLz4.xml" path="/api/ar/com/norrarix/pngj/pixels/DeflaterEstimatorLz4[@name='DeflaterEstimatorLz4']" />
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/DeflaterEstimatorLz4", DoNotGenerateAcw=true)]
	public sealed class DeflaterEstimatorLz4 : global::Java.Lang.Object {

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object without running a Java constructor.
		/// </summary>
		internal DeflaterEstimatorLz4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='DeflaterEstimatorLz4']/constructor[@name='DeflaterEstimatorLz4' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeflaterEstimatorLz4 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set between the two creation steps, so the peer exists before the Java
			// constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='DeflaterEstimatorLz4']/method[@name='compressEstim' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("compressEstim", "([B)I", "")]
		public unsafe int CompressEstim (byte[]? src)
		{
			const string __id = "compressEstim.([B)I";

			// The entire src array is copied to Java and back around the call; when src is null,
			// the copy-back and the reference deletion are skipped.
			var native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_src);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				// The int from the Java method is returned as is; the finally block still runs
				// first.
				return __rm;
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				global::System.GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='DeflaterEstimatorLz4']/method[@name='compressEstim' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("compressEstim", "([BII)I", "")]
		public unsafe int CompressEstim (byte[]? src, int srcOff, int srcLen)
		{
			const string __id = "compressEstim.([BII)I";

			// srcOff and srcLen are passed unchanged and index into the full copied array. For
			// example, with a 50-byte src, srcOff 8 and srcLen 16 cover bytes 8 to 23 on the Java
			// side.
			var native_src = JNIEnv.NewArray (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_src);
				__args [1] = new JniArgumentValue (srcOff);
				__args [2] = new JniArgumentValue (srcLen);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (src != null) {
					JNIEnv.CopyArray (native_src, src);
					JNIEnv.DeleteLocalRef (native_src);
				}
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// The lookup table for this Java class, shared by the constructor and both CompressEstim
		/// overloads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/DeflaterEstimatorLz4", typeof (DeflaterEstimatorLz4));
	}
}
