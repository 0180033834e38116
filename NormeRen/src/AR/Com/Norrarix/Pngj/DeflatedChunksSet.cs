/*
 * Wraps the Java class ar/com/norrarix/pngj/DeflatedChunksSet for managed code without binding any
 * of its methods; one static JniPeerMembers table supplies its class handle and managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/DeflatedChunksSet", DoNotGenerateAcw=true)]
	public class DeflatedChunksSet : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/DeflatedChunksSet", typeof (DeflatedChunksSet));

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
		/// Only adopts an existing Java object; transfer says whether this peer takes ownership of
		/// the reference.
		/// </summary>
		protected DeflatedChunksSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
