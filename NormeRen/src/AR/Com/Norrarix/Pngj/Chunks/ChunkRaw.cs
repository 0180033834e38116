/*
 * Wraps the Java class ar.com.norrarix.pngj.chunks.ChunkRaw for managed code. Its JNI type, held
 * in _members, supplies the class handle for class_ref and ThresholdClass and the managed type for
 * ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/ChunkRaw", DoNotGenerateAcw=true)]
	public class ChunkRaw : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunkRaw", typeof (ChunkRaw));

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
		/// Lets the runtime or a subclass wrap an existing Java reference, with transfer deciding
		/// who owns it.
		/// </summary>
		protected ChunkRaw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
