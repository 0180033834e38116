/*
 * Maps the abstract Java class ar/com/norrarix/pngj/chunks/PngChunk, and its nested
 * ordering-constraint enum, onto .NET peers. Calls from .NET cross into Java through the static
 * _members tables. Calls from Java into an overridable member come back through an n_ callback,
 * which a Get...Handler method named in the member's Register attribute builds once and caches in
 * a cb_ field. The abstract members OrderingConstraint, AllowsMultiple, CreateRawChunk and
 * ParseFromRaw have no Java call and must be supplied by managed subclasses. The crit, id,
 * imgInfo, pub and safe properties read and write Java fields directly, so every access crosses
 * JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks {
	/// <summary>
	/// <para>Chunk wrapper with convenience methods and PNG info (immutable).</para>
	/// <para>A shell to store and process generic or specific PNG chunks. Each instance is associated to a ImageInfo, and should be created throght PngChunk.Factory or ChunkFactory.createChunk(...)</para>
	/// </summary>
	/// <java-name>
	/// ar/com/norrarix/pngj/chunks/PngChunk
	/// </java-name>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/PngChunk", DoNotGenerateAcw=true)]
	public abstract class PngChunk : global::Java.Lang.Object {
		/// <summary>
		/// <para>For reference at https://www.w3.org/TR/PNG/#5Chunk-ordering for the following restrictions</para>
		/// </summary>
		/// <java-name>
		/// ar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint
		/// </java-name>
		[global::Android.Runtime.Register ("ar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint", DoNotGenerateAcw=true)]
		public sealed class ChunkOrderingConstraint : global::Java.Lang.Enum {
			/// <java-name>
			/// AFTER_IDAT
			/// </java-name>
			[Register ("AFTER_IDAT")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint AfterIdat {
				get {
					// Each constant getter reads the Java static field again on every access and
					// hands the returned local reference to the wrapper it produces.
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("AFTER_IDAT.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// AFTER_PLTE_BEFORE_IDAT
			/// </java-name>
			[Register ("AFTER_PLTE_BEFORE_IDAT")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint AfterPlteBeforeIdat {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("AFTER_PLTE_BEFORE_IDAT.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// AFTER_PLTE_BEFORE_IDAT_PLTE_REQUIRED
			/// </java-name>
			[Register ("AFTER_PLTE_BEFORE_IDAT_PLTE_REQUIRED")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint AfterPlteBeforeIdatPlteRequired {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("AFTER_PLTE_BEFORE_IDAT_PLTE_REQUIRED.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BEFORE_IDAT
			/// </java-name>
			[Register ("BEFORE_IDAT")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint BeforeIdat {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("BEFORE_IDAT.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// BEFORE_PLTE_AND_IDAT
			/// </java-name>
			[Register ("BEFORE_PLTE_AND_IDAT")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint BeforePlteAndIdat {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("BEFORE_PLTE_AND_IDAT.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NA
			/// </java-name>
			[Register ("NA")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint Na {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("NA.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NONE
			/// </java-name>
			[Register ("NONE")]
			public static global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint None {
				get {
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (_members.StaticFields.GetObjectValue ("NONE.Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lookup table for the nested Java enum class. It is separate from the outer table
			/// because it names a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint", typeof (ChunkOrderingConstraint));

			// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk.ChunkOrderingConstraint']"
			internal new static IntPtr class_ref {
				// JNI handle of the nested Java enum class, taken from its own table.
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
			/// Internal, so code outside this assembly gets constants only through the static
			/// getters, ValueOf or Values.
			/// </summary>
			internal ChunkOrderingConstraint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Passes currentChunkGroup and hasplte as a JNI int and boolean. The call is
			/// dispatched virtually on the Java object, so the constant's own Java implementation
			/// produces the result.
			/// </summary>
			[global::Android.Runtime.Register ("isOk", "(IZ)Z", "")]
			public unsafe bool IsOk (int currentChunkGroup, bool hasplte)
			{
				const string __id = "isOk.(IZ)Z";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (currentChunkGroup);
					__args [1] = new JniArgumentValue (hasplte);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// This method and the three Must... methods after it take no arguments and return the
			/// Java constant's answer through the same virtual dispatch.
			/// </summary>
			[global::Android.Runtime.Register ("mustGoAfterIDAT", "()Z", "")]
			public unsafe bool MustGoAfterIDAT ()
			{
				const string __id = "mustGoAfterIDAT.()Z";

				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("mustGoAfterPLTE", "()Z", "")]
			public unsafe bool MustGoAfterPLTE ()
			{
				const string __id = "mustGoAfterPLTE.()Z";

				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("mustGoBeforeIDAT", "()Z", "")]
			public unsafe bool MustGoBeforeIDAT ()
			{
				const string __id = "mustGoBeforeIDAT.()Z";

				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("mustGoBeforePLTE", "()Z", "")]
			public unsafe bool MustGoBeforePLTE ()
			{
				const string __id = "mustGoBeforePLTE.()Z";

				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Looks up a constant by its exact Java name; for example, "NONE" yields the same
			/// constant as the None getter. As with any Java enum, an unknown name makes the Java
			/// side throw rather than return null.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", "")]
			public static unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint ValueOf (string? p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", __args);
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted in finally, so the local reference is freed even when valueOf
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", "")]
			public static unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint[] Values ()
			{
				// Java returns a fresh array of all constants in declaration order. GetArray
				// converts it to a managed array and frees the local reference.
				return (AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint));
			}
		}

		/// <summary>
		/// Lookup table for PngChunk itself. Every member below, including those invoked on
		/// subclass instances, resolves its Java method or field ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/chunks/PngChunk", typeof (PngChunk));

		// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']"
		internal static new IntPtr class_ref {
			get {
				// Handle of the Java PngChunk class held by _members, not of any chunk instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type where this peer
		/// stops. The runtime compares an instance's type with them when choosing between virtual
		/// and nonvirtual Java calls.
		/// </summary>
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
		/// Wraps a Java chunk object that already exists; transfer decides who owns javaReference.
		/// </summary>
		protected PngChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe PngChunk (string? id, global::AR.Com.Norrarix.Pngj.ImageInfo? imgInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound, so creating a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The id string and the ImageInfo handle are passed to the Java (String, ImageInfo)
			// constructor. A null imgInfo goes across as a zero handle, that is, Java null.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (imgInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) imgInfo).Handle);
				// The reference from StartCreateInstance is adopted as this wrapper's handle
				// before FinishCreateInstance runs the Java constructor, so the handle is
				// registered on the wrapper by the time the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				// Keeps imgInfo reachable until the call ends, so its handle cannot be released
				// partway through.
				GC.KeepAlive (imgInfo);
			}
		}

		/// <summary>
		/// Cached delegate for calls of hasPriority from Java to .NET. The handler below builds it
		/// lazily and then reuses it for every later lookup.
		/// </summary>
		static Delegate? cb_hasPriority;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of HasPriority's getter. The runtime calls it by that
		/// name when binding the Java method to managed code, so nothing here calls it directly.
		/// </summary>
		static Delegate GetHasPriorityHandler ()
		{
			// The null check builds the delegate once; later calls return the same instance.
			if (cb_hasPriority == null)
				cb_hasPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPriority);
			return cb_hasPriority;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership of that reference, then reads HasPriority so that a managed override, if any,
		/// supplies the value.
		/// </summary>
		static bool n_HasPriority (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasPriority;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasPriority {
			[Register ("hasPriority", "()Z", "GetHasPriorityHandler")]
			get {
				const string __id = "hasPriority.()Z";
				try {
					// InvokeVirtualBooleanMethod calls Java virtually for a plain wrapper but
					// nonvirtually when this is a managed subclass. That way an override calling
					// base.HasPriority reaches Java's version instead of looping back into itself.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Len, Offset, Raw, InvalidateRawData and SetPriority follow the same pattern as
		/// HasPriority: a cached delegate, a lazy handler and a callback that dispatches to the
		/// managed member.
		/// </summary>
		static Delegate? cb_getLen;
#pragma warning disable 0169
		static Delegate GetGetLenHandler ()
		{
			if (cb_getLen == null)
				cb_getLen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLen);
			return cb_getLen;
		}

		static int n_GetLen (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Len;
		}
#pragma warning restore 0169

		public virtual unsafe int Len {
			[Register ("getLen", "()I", "GetGetLenHandler")]
			get {
				const string __id = "getLen.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOffset);
			return cb_getOffset;
		}

		static long n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Offset;
		}
#pragma warning restore 0169

		public virtual unsafe long Offset {
			[Register ("getOffset", "()J", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()J";
				try {
					// Offset is a Java long and is read through the 64-bit call, whereas Len above
					// is a 32-bit int.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getOrderingConstraint;
#pragma warning disable 0169
		static Delegate GetGetOrderingConstraintHandler ()
		{
			if (cb_getOrderingConstraint == null)
				cb_getOrderingConstraint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderingConstraint);
			return cb_getOrderingConstraint;
		}

		static IntPtr n_GetOrderingConstraint (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed constraint into a new local reference for Java to
			// receive; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OrderingConstraint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no Java call behind it. A managed subclass must supply the constraint,
		/// and Java reaches it through n_GetOrderingConstraint.
		/// </summary>
		public abstract global::AR.Com.Norrarix.Pngj.Chunks.PngChunk.ChunkOrderingConstraint OrderingConstraint { [Register ("getOrderingConstraint", "()Lar/com/norrarix/pngj/chunks/PngChunk$ChunkOrderingConstraint;", "GetGetOrderingConstraintHandler")] get; }

		static Delegate? cb_getRaw;
#pragma warning disable 0169
		static Delegate GetGetRawHandler ()
		{
			if (cb_getRaw == null)
				cb_getRaw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRaw);
			return cb_getRaw;
		}

		static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
		{
			// The result of Raw goes back to Java as a new local reference, or as a zero handle
			// when the managed getter returns null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Raw);
		}
#pragma warning restore 0169

		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? Raw {
			[Register ("getRaw", "()Lar/com/norrarix/pngj/chunks/ChunkRaw;", "GetGetRawHandler")]
			get {
				const string __id = "getRaw.()Lar/com/norrarix/pngj/chunks/ChunkRaw;";
				try {
					// The returned local reference is handed to the wrapper through
					// TransferLocalRef, so no separate delete is needed; a Java null yields null.
					return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_allowsMultiple;
#pragma warning disable 0169
		static Delegate GetAllowsMultipleHandler ()
		{
			if (cb_allowsMultiple == null)
				cb_allowsMultiple = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AllowsMultiple);
			return cb_allowsMultiple;
		}

		static bool n_AllowsMultiple (IntPtr jnienv, IntPtr native__this)
		{
			// The static callback can call the protected abstract AllowsMultiple because it is
			// declared inside PngChunk.
			return global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllowsMultiple ();
		}
#pragma warning restore 0169

		[Register ("allowsMultiple", "()Z", "GetAllowsMultipleHandler")]
		protected abstract bool AllowsMultiple ();

		public unsafe int ChunkGroup {
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/method[@name='getChunkGroup' and count(parameter)=0]"
			[Register ("getChunkGroup", "()I", "")]
			get {
				const string __id = "getChunkGroup.()I";

				try {
					// Called nonvirtually and registered without a handler, so Java's
					// PngChunk.getChunkGroup always runs and managed code cannot override it.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		[Register ("createEmptyChunk", "(IZ)Lar/com/norrarix/pngj/chunks/ChunkRaw;", "")]
		protected unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? CreateEmptyChunk (int len, bool alloc)
		{
			const string __id = "createEmptyChunk.(IZ)Lar/com/norrarix/pngj/chunks/ChunkRaw;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (alloc);
				// Also nonvirtual. len and alloc pass straight to Java's createEmptyChunk, and the
				// result is wrapped as a ChunkRaw, or null for a Java null.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_createRawChunk;
#pragma warning disable 0169
		static Delegate GetCreateRawChunkHandler ()
		{
			if (cb_createRawChunk == null)
				cb_createRawChunk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateRawChunk);
			return cb_createRawChunk;
		}

		static IntPtr n_CreateRawChunk (IntPtr jnienv, IntPtr native__this)
		{
			// The ChunkRaw that a managed subclass builds is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreateRawChunk ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: each managed subclass must build its own ChunkRaw, and Java calls reach it
		/// through n_CreateRawChunk.
		/// </summary>
		[Register ("createRawChunk", "()Lar/com/norrarix/pngj/chunks/ChunkRaw;", "GetCreateRawChunkHandler")]
		public abstract global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? CreateRawChunk ();

		static Delegate? cb_invalidateRawData;
#pragma warning disable 0169
		static Delegate GetInvalidateRawDataHandler ()
		{
			if (cb_invalidateRawData == null)
				cb_invalidateRawData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateRawData);
			return cb_invalidateRawData;
		}

		static void n_InvalidateRawData (IntPtr jnienv, IntPtr native__this)
		{
			// A void callback: only the managed method runs and nothing is returned to Java.
			global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvalidateRawData ();
		}
#pragma warning restore 0169

		[Register ("invalidateRawData", "()V", "GetInvalidateRawDataHandler")]
		public virtual unsafe void InvalidateRawData ()
		{
			const string __id = "invalidateRawData.()V";

			try {
				// Runs Java's invalidateRawData unless a managed subclass overrides this method.
				// Calls made on the Java side route back through n_InvalidateRawData to any such
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_parseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_;
#pragma warning disable 0169
		static Delegate GetParseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_Handler ()
		{
			if (cb_parseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_ == null)
				cb_parseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ParseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_);
			return cb_parseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_;
		}

		static void n_ParseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.PngChunk __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ChunkRaw argument is wrapped without taking ownership, because Java still owns
			// native_p0 while the callback runs.
			global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? p0 = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.ChunkRaw> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParseFromRaw (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: subclasses must handle the ChunkRaw that Java passes in through
		/// n_ParseFromRaw.
		/// </summary>
		[Register ("parseFromRaw", "(Lar/com/norrarix/pngj/chunks/ChunkRaw;)V", "GetParseFromRaw_Lar_com_norrarix_pngj_chunks_ChunkRaw_Handler")]
		protected abstract void ParseFromRaw (global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/field[@name='crit']"
		[Register ("crit")]
		public bool Crit {
			get {
				const string __id = "crit.Z";

				// Reads the Java field crit directly rather than through a getter, so no Java
				// method and no subclass override takes part.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "crit.Z";

				try {
					// Writes the Java boolean field crit. The pub and safe properties below follow
					// the same get and set pattern.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/field[@name='id']"
		[Register ("id")]
		public string? Id {
			get {
				const string __id = "id.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string and frees its local reference; a Java null
				// becomes a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "id.Ljava/lang/String;";

				// The new Java string is stored in the field before its local reference is
				// deleted, and the field keeps the string alive on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/field[@name='imgInfo']"
		[Register ("imgInfo")]
		protected global::AR.Com.Norrarix.Pngj.ImageInfo? ImgInfo {
			get {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imgInfo.Lar/com/norrarix/pngj/ImageInfo;";

				// A null value becomes a zero handle, which sets the Java field to null. Otherwise
				// a fresh local reference is made and deleted after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/field[@name='pub']"
		[Register ("pub")]
		public bool Pub {
			get {
				const string __id = "pub.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "pub.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/class[@name='PngChunk']/field[@name='safe']"
		[Register ("safe")]
		public bool Safe {
			get {
				const string __id = "safe.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "safe.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		static Delegate? cb_setPriority_Z;
#pragma warning disable 0169
		static Delegate GetSetPriority_ZHandler ()
		{
			if (cb_setPriority_Z == null)
				cb_setPriority_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPriority_Z);
			return cb_setPriority_Z;
		}

		static void n_SetPriority_Z (IntPtr jnienv, IntPtr native__this, bool priority)
		{
			global::AR.Com.Norrarix.Pngj.Chunks.PngChunk __this = global::Java.Lang.Object.GetObject<AR.Com.Norrarix.Pngj.Chunks.PngChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to setPriority land here and reach SetPriority, so a managed override
			// sees the flag.
			__this.SetPriority (priority);
		}
#pragma warning restore 0169

		[Register ("setPriority", "(Z)V", "GetSetPriority_ZHandler")]
		public virtual unsafe void SetPriority (bool priority)
		{
			const string __id = "setPriority.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (priority);
				// The boolean goes across as a JNI jboolean, and dispatch follows the same
				// virtual-or-base rule as HasPriority.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
