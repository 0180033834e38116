/*
 * Exposes a Java class to C# through JNI as a set of int flag constants and one static factory,
 * CreatePredicate. CreatePredicate passes a mask and an optional ImageInfo to the Java method of
 * the same name and wraps the IChunkPredicate it returns. The shared _members table finds each
 * Java member from its name and JNI signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks
{
	[Register ("ar/com/norrarix/pngj/chunks/ChunkCopyBehaviour", DoNotGenerateAcw=true)]
	public class ChunkCopyBehaviour : global::Java.Lang.Object {
		/// <summary>
		/// Each nonzero flag is a distinct power of two, so flags can be ORed into one copyFromMask
		/// without overlap: CopyPalette | CopyPhys is 1 + 16 = 17, and CopyNone adds no bits.
		/// </summary>
		[Register ("COPY_ALL")]
		public const int CopyAll = (int) 8;

		[Register ("COPY_ALL_SAFE")]
		public const int CopyAllSafe = (int) 4;

		[Register ("COPY_ALMOSTALL")]
		public const int CopyAlmostall = (int) 256;

		[Register ("COPY_NONE")]
		public const int CopyNone = (int) 0;

		[Register ("COPY_PALETTE")]
		public const int CopyPalette = (int) 1;

		[Register ("COPY_PHYS")]
		public const int CopyPhys = (int) 16;

		[Register ("COPY_TEXTUAL")]
		public const int CopyTextual = (int) 32;

		[Register ("COPY_TRANSPARENCY")]
		public const int CopyTransparency = (int) 64;

		[Register ("COPY_UNKNOWN")]
		public const int CopyUnknown = (int) 128;

		/// <summary>
		/// Ties this wrapper to the Java class named in the Register attribute. The constructor and
		/// CreatePredicate both resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/ChunkCopyBehaviour", typeof (ChunkCopyBehaviour));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer decides
		/// whether the wrapper takes over javaReference.
		/// </summary>
		protected ChunkCopyBehaviour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunkCopyBehaviour']/constructor[@name='ChunkCopyBehaviour' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChunkCopyBehaviour () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, and
			// creating a second one would leave this wrapper pointing at a different object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so calls
			// back into managed code during construction find this instance. TransferLocalRef
			// hands the local reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='ChunkCopyBehaviour']/method[@name='createPredicate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register ("createPredicate", "(ILar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/ChunkPredicate;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate CreatePredicate (int copyFromMask, global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (copyFromMask);
				// A null imgInfo is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((imgInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createPredicate.(ILar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/ChunkPredicate;", __args);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.IChunkPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps imgInfo reachable until the Java call returns, so its handle is not
				// released while Java still uses it.
				GC.KeepAlive (imgInfo);
			}
		}
	}
}
