/*
 * Wraps the existing Java class ar.com.norrarix.pngj.BufferedStreamFeeder for managed code.
 * _members holds its JNI type, whose handle serves as both class_ref and ThresholdClass, while
 * ThresholdType gives the managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/BufferedStreamFeeder", DoNotGenerateAcw=true)]
	public class BufferedStreamFeeder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/BufferedStreamFeeder", typeof (BufferedStreamFeeder));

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
		/// Lets the runtime wrap a Java reference that already exists; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected BufferedStreamFeeder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
