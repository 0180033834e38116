/*
 * Lets managed code call a Java PixelsWriter object whose concrete Java class has no managed
 * wrapper of its own. Its two overrides forward filterAndWrite and getRowb to Java through
 * abstract-method dispatch, so the Java object's own implementation runs. As in
 * PixelsWriterDefault, filterAndWrite copies the row bytes back into the managed array after the
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/pixels/PixelsWriter", DoNotGenerateAcw=true)]
	internal class PixelsWriterInvoker : global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter {

		public PixelsWriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// This table is bound to the abstract Java class PixelsWriter, not to a subclass, because
		/// these calls rely only on members that class declares.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/pixels/PixelsWriter", typeof (PixelsWriterInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='filterAndWrite' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("filterAndWrite", "([B)V", "GetFilterAndWrite_arrayBHandler")]
		protected override unsafe void FilterAndWrite (byte[] p0)
		{
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Abstract dispatch looks the method up on the actual class of the Java object,
				// which is needed because PixelsWriter gives no body for filterAndWrite.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("filterAndWrite.([B)V", this, __args);
			} finally {
				if (p0 != null) {
					// Copies any changes made on the Java side back into p0, then frees the local
					// array.
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.pixels']/class[@name='PixelsWriter']/method[@name='getRowb' and count(parameter)=0]"
		[Register ("getRowb", "()[B", "GetGetRowbHandler")]
		public override unsafe byte[] GetRowb ()
		{
			// The byte[] result from the Java object's own getRowb is converted to a managed
			// array, and its local reference is released by TransferLocalRef.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRowb.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
