/*
 * Wraps a Java object of the abstract class ar/com/norrarix/pngj/chunks/PngChunk when its concrete
 * Java class has no managed type of its own. Each abstract member is forwarded to the Java
 * implementation through the shared _members table, and any object result is turned back into a
 * managed peer. Because no Java callable wrapper is produced for this class and its only
 * constructor takes a handle, it only wraps Java objects that already exist.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks
{
    [global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/PngChunk", DoNotGenerateAcw=true)]
    internal class PngChunkInvoker : global::AR.Com.Norrarix.Pngj.Chunks.PngChunk {
        /// <summary>
        /// The runtime calls this to wrap an existing Java reference; transfer says whether this
        /// wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        public PngChunkInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// JNI method IDs are looked up by the "name.signature" strings below and cached in this
        /// one table, which all instances share.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/PngChunk", typeof (PngChunkInvoker));

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint OrderingConstraint {
            [Register ("getOrderingConstraint", "()Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", "GetGetOrderingConstraintHandler")]
            get {
                const string __id = "getOrderingConstraint.()Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;";

                // InvokeAbstract* always dispatches virtually, because PngChunk itself has no Java
                // body for these methods.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // With TransferLocalRef, the wrapper takes over the local reference from the call
                // and releases it. GetObject reuses the managed peer already known for that Java
                // object, or creates one.
                return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [Register ("allowsMultiple", "()Z", "GetAllowsMultipleHandler")]
        protected override unsafe bool AllowsMultiple ()
        {
            const string __id = "allowsMultiple.()Z";

            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("createRawChunk", "()Lar/com/norrarix/pngj/chunks/ChunkRaw;", "GetCreateRawChunkHandler")]
        public override unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw CreateRawChunk ()
        {
            const string __id = "createRawChunk.()Lar/com/norrarix/pngj/chunks/ChunkRaw;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.ChunkRaw> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register ("parseFromRaw", "(Lar/com/norrarix/pngj/chunks/ChunkRaw;)V", "GetParseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_Handler")]
        protected override unsafe void ParseFromRaw (global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? p0)
        {
            const string __id = "parseFromRaw.(Lar/com/norrarix/pngj/chunks/ChunkRaw;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null chunk is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0 alive until the Java call returns, so its handle is not released while
                // Java still uses it.
                GC.KeepAlive (p0);
            }
        }

    }
}
