/*
 * Wraps a Java ChunkSeqReader object so .NET code can drive it, and lets .NET subclasses override
 * its virtual methods. Calls from .NET go through the shared static _members table. It finds each
 * Java field or method by a "name.signature" key and runs it on the Java peer held in Handle.
 * Calls from Java arrive at the static n_ methods: each Register attribute names a Get...Handler
 * method that lazily builds and caches a delegate to the matching n_ method, which finds the
 * managed object for the Java reference and calls the virtual member. Byte arrays, strings,
 * streams and objects are converted at every crossing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {

	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ChunkSeqReader", DoNotGenerateAcw=true)]
	public abstract class ChunkSeqReader : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IBytesConsumer, global::Java.IO.ICloseable {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared static peer table instead of
		/// being looked up again here; it is the same handle that ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the single static peer table to the Java.Lang.Object base, so base-class
		/// machinery resolves fields and methods against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for; the base class compares it with an
		/// instance's real class when deciding how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports ChunkSeqReader itself as the managed type, so an instance of a .NET subclass can
		/// be told apart from a plain binding instance by comparing its runtime type with this one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ChunkSeqReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table shared by every instance; the Java class name here must match the Register
		/// attribute on the class, or every field and method lookup below fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ar/com/norrarix/pngj/ChunkSeqReader", typeof (ChunkSeqReader));

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/field[@name='closed']"
		[Register ("closed")]
		protected bool Closed {
			get {
				// The key is the Java field name plus its JNI type letter, Z for boolean; each
				// read crosses into Java, so the value is never cached on the .NET side.
				return _members.InstanceFields.GetBooleanValue ("closed.Z", this);
			}
			set {
				// Writes the Java field directly, without calling any Java method, so subclasses
				// can change the flag without side effects on the Java side.
				_members.InstanceFields.SetValue ("closed.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/field[@name='endChunkDone']"
		[Register ("endChunkDone")]
		protected bool EndChunkDone {
			get {
				// Reads the Java field endChunkDone directly; unlike the IsDone property further
				// down, no overridable Java method is involved.
				return _members.InstanceFields.GetBooleanValue ("endChunkDone.Z", this);
			}
			set {
				// Writes straight into the Java object, so Java code that checks this field sees
				// the new value at once.
				_members.InstanceFields.SetValue ("endChunkDone.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/field[@name='signatureDone']"
		[Register ("signatureDone")]
		protected bool SignatureDone {
			get {
				// Raw field read; IsSignatureDone reaches the same state through a virtual Java
				// method that a subclass may override, so the two can differ.
				return _members.InstanceFields.GetBooleanValue ("signatureDone.Z", this);
			}
			set {
				// Setting the field bypasses any override of isSignatureDone; a subclass that
				// changes one should keep the other consistent.
				_members.InstanceFields.SetValue ("signatureDone.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/constructor[@name='ChunkSeqReader']"
		[Register (".ctor", "()V", "")]
		public unsafe ChunkSeqReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and this wrapper
			// is only being attached, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes the runtime create the Java class that matches the actual
			// managed type, so a .NET subclass gets its own Java counterpart rather than a bare
			// ChunkSeqReader.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference returned by the create step; from here on this
			// wrapper owns the Java object's lifetime.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the new instance; it must come after
			// SetHandle so the constructor has a bound managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/constructor[@name='ChunkSeqReader' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe ChunkSeqReader (byte[] _expectedSignature) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor: an attached wrapper must not start a
			// second Java construction.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java byte array holding a copy of the whole managed array; a null argument
			// passes Java null.
			IntPtr native__expectedSignature = JNIEnv.NewArray (_expectedSignature);
			try {
				// One slot, matching the single byte[] parameter in the "([B)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__expectedSignature);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array back into the caller's array, so any change the Java
				// constructor made to the bytes is visible in .NET; with a null argument there is
				// nothing to copy or free.
				if (_expectedSignature != null) {
					JNIEnv.CopyArray (native__expectedSignature, _expectedSignature);
					JNIEnv.DeleteLocalRef (native__expectedSignature);
				}
				// Keeps the managed array reachable until the JNI work and the copy-back above
				// have finished.
				GC.KeepAlive (_expectedSignature);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first use and then reused for every later call from
		/// Java.
		/// </summary>
		static Delegate cb_getBytesCount;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on BytesCount, so it
		/// has no direct caller in this class.
		/// </summary>
		static Delegate GetGetBytesCountHandler ()
		{
			// The suffix letters of the delegate type follow the JNI signature: two pointers for
			// the environment and the Java this, then J for a long result.
			if (cb_getBytesCount == null)
				cb_getBytesCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBytesCount);
			return cb_getBytesCount;
		}

		/// <summary>
		/// Entry point when Java calls getBytesCount on an object whose managed type overrides
		/// BytesCount; it routes into the .NET property.
		/// </summary>
		static long n_GetBytesCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the calling Java frame; the
			// managed peer must not release it.
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a .NET subclass can override it; Java callers then reach the override through
		/// n_GetBytesCount.
		/// </summary>
		public virtual unsafe long BytesCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='getBytesCount' and count(parameter)=0]"
			[Register ("getBytesCount", "()J", "GetGetBytesCountHandler")]
			get {
				// Dispatches virtually on the Java side, so an override written in Java is honored
				// as well.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getBytesCount.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls of getChunkCount, created lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getChunkCount;
#pragma warning disable 0169
		static Delegate GetGetChunkCountHandler ()
		{
			if (cb_getChunkCount == null)
				cb_getChunkCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChunkCount);
			return cb_getChunkCount;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object and returns the value of its possibly
		/// overridden ChunkCount.
		/// </summary>
		static int n_GetChunkCount (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChunkCount;
		}
#pragma warning restore 0169

		public virtual unsafe int ChunkCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='getChunkCount' and count(parameter)=0]"
			[Register ("getChunkCount", "()I", "GetGetChunkCountHandler")]
			get {
				// Returns a Java int, so the count is limited to the 32-bit range.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getChunkCount.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getCurChunkReader callbacks; L in its type marks an object result.
		/// </summary>
		static Delegate cb_getCurChunkReader;
#pragma warning disable 0169
		static Delegate GetGetCurChunkReaderHandler ()
		{
			if (cb_getCurChunkReader == null)
				cb_getCurChunkReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurChunkReader);
			return cb_getCurChunkReader;
		}

		/// <summary>
		/// Bridges Java calls of getCurChunkReader to the managed property and converts the result
		/// back to a JNI reference.
		/// </summary>
		static IntPtr n_GetCurChunkReader (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the returned object; a null result becomes a
			// zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CurChunkReader);
		}
#pragma warning restore 0169

		public virtual unsafe global::AR.Com.Norrarix.Pngj.ChunkReader CurChunkReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='getCurChunkReader' and count(parameter)=0]"
			[Register ("getCurChunkReader", "()Lar/com/norrarix/pngj/ChunkReader;", "GetGetCurChunkReaderHandler")]
			get {
				// TransferLocalRef lets the wrapper take ownership of the local reference Java
				// returned; a Java null comes back as null even though the type is not marked
				// nullable.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkReader> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurChunkReader.()Lar/com/norrarix/pngj/ChunkReader;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getCurDeflatedSet callbacks, built once and reused.
		/// </summary>
		static Delegate cb_getCurDeflatedSet;
#pragma warning disable 0169
		static Delegate GetGetCurDeflatedSetHandler ()
		{
			if (cb_getCurDeflatedSet == null)
				cb_getCurDeflatedSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurDeflatedSet);
			return cb_getCurDeflatedSet;
		}

		static IntPtr n_GetCurDeflatedSet (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for CurChunkReader: the managed result becomes a fresh local
			// reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CurDeflatedSet);
		}
#pragma warning restore 0169

		public virtual unsafe global::AR.Com.Norrarix.Pngj.DeflatedChunksSet CurDeflatedSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='getCurDeflatedSet' and count(parameter)=0]"
			[Register ("getCurDeflatedSet", "()Lar/com/norrarix/pngj/DeflatedChunksSet;", "GetGetCurDeflatedSetHandler")]
			get {
				// Wraps the returned Java object, reusing an existing managed wrapper for it where
				// the runtime keeps one.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.DeflatedChunksSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurDeflatedSet.()Lar/com/norrarix/pngj/DeflatedChunksSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getIdatBytes; the J in its type marks a long result.
		/// </summary>
		static Delegate cb_getIdatBytes;
#pragma warning disable 0169
		static Delegate GetGetIdatBytesHandler ()
		{
			if (cb_getIdatBytes == null)
				cb_getIdatBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIdatBytes);
			return cb_getIdatBytes;
		}

		static long n_GetIdatBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java call of getIdatBytes to the possibly overridden managed property.
			return __this.IdatBytes;
		}
#pragma warning restore 0169

		public virtual unsafe long IdatBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='getIdatBytes' and count(parameter)=0]"
			[Register ("getIdatBytes", "()J", "GetGetIdatBytesHandler")]
			get {
				// Returns a Java long, so the byte total is 64-bit, the same width as BytesCount.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getIdatBytes.()J", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isAtChunkBoundary callbacks; Z in its type marks a boolean result.
		/// </summary>
		static Delegate cb_isAtChunkBoundary;
#pragma warning disable 0169
		static Delegate GetIsAtChunkBoundaryHandler ()
		{
			if (cb_isAtChunkBoundary == null)
				cb_isAtChunkBoundary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAtChunkBoundary);
			return cb_isAtChunkBoundary;
		}

		static bool n_IsAtChunkBoundary (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the managed peer and returns its possibly overridden boundary flag to Java.
			return __this.IsAtChunkBoundary;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAtChunkBoundary {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='isAtChunkBoundary' and count(parameter)=0]"
			[Register ("isAtChunkBoundary", "()Z", "GetIsAtChunkBoundaryHandler")]
			get {
				// A boolean computed on the Java side on each call; the value is never cached
				// here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAtChunkBoundary.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isClosed callbacks from Java.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result of the managed IsClosed override, which can differ from the raw
			// closed field behind the Closed property.
			return __this.IsClosed;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				// Calls the Java method rather than reading the field, so a subclass override of
				// isClosed takes effect.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClosed.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isDone callbacks from Java.
		/// </summary>
		static Delegate cb_isDone;
#pragma warning disable 0169
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java call of isDone to the managed property so a .NET override decides
			// completion.
			return __this.IsDone;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='isDone' and count(parameter)=0]"
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get {
				// Virtual Java call; the result comes from whatever implementation of isDone the
				// object has.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDone.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isSignatureDone callbacks from Java.
		/// </summary>
		static Delegate cb_isSignatureDone;
#pragma warning disable 0169
		static Delegate GetIsSignatureDoneHandler ()
		{
			if (cb_isSignatureDone == null)
				cb_isSignatureDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSignatureDone);
			return cb_isSignatureDone;
		}

		static bool n_IsSignatureDone (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java calls of isSignatureDone to the managed property, which may be
			// overridden.
			return __this.IsSignatureDone;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSignatureDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='isSignatureDone' and count(parameter)=0]"
			[Register ("isSignatureDone", "()Z", "GetIsSignatureDoneHandler")]
			get {
				// Goes through the Java method, not the signatureDone field that SignatureDone
				// reads.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSignatureDone.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for checkSignature callbacks; the L in the parameter part of its type is
		/// the byte array.
		/// </summary>
		static Delegate cb_checkSignature_arrayB;
#pragma warning disable 0169
		static Delegate GetCheckSignature_arrayBHandler ()
		{
			if (cb_checkSignature_arrayB == null)
				cb_checkSignature_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckSignature_arrayB);
			return cb_checkSignature_arrayB;
		}

		/// <summary>
		/// Called from Java when checkSignature runs on an object whose managed type overrides
		/// CheckSignature.
		/// </summary>
		static void n_CheckSignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the Java array; the override works on this copy, not on the
			// Java memory.
			byte[] buf = (byte[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CheckSignature (buf);
			// Writes the managed copy back into the Java array, so changes the override made reach
			// the Java caller; a Java null gives a null copy and skips this step.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='checkSignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("checkSignature", "([B)V", "GetCheckSignature_arrayBHandler")]
		protected virtual unsafe void CheckSignature (byte[] buf)
		{
			// Copies the whole managed buffer into a new Java array for the call; null passes Java
			// null.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkSignature.([B)V", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null buffer, since no Java array was
				// made for null.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Cached delegate for close callbacks from Java, for example from Java code that treats
		/// this object as a Closeable.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Close, so a .NET override is used even when Java closes the object.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Part of the ICloseable contract; the Java implementation runs unless a subclass
			// overrides this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for consume callbacks; its type carries the array, two ints and an int
		/// result.
		/// </summary>
		static Delegate cb_consume_arrayBII;
#pragma warning disable 0169
		static Delegate GetConsume_arrayBIIHandler ()
		{
			if (cb_consume_arrayBII == null)
				cb_consume_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_Consume_arrayBII);
			return cb_consume_arrayBII;
		}

		/// <summary>
		/// Bridges a Java consume call to the managed override while keeping both sides of the
		/// buffer in step.
		/// </summary>
		static int n_Consume_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int len)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the whole Java array into .NET before the override reads it; offset and len
			// are passed as they are, not applied to the copy.
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Consume (buffer, offset, len);
			// Writes the whole managed array back after the override, so bytes it changed are seen
			// by the Java caller.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='consume' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("consume", "([BII)I", "GetConsume_arrayBIIHandler")]
		public virtual unsafe int Consume (byte[] buffer, int offset, int len)
		{
			// The entire managed array is copied, not just the requested range: for a 10-byte
			// buffer with offset 2 and len 4, all 10 bytes go to Java and all 10 come back.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				// Three slots for the byte[], int and int parameters of "([BII)I", in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				// The int the Java method returns is handed straight back; this wrapper adds no
				// meaning to it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("consume.([BII)I", this, __args);
			} finally {
				if (buffer != null) {
					// Runs even when the Java call throws, so the caller's buffer still reflects
					// what Java wrote and the local reference is freed.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		/// <summary>
		/// Cached delegate for createChunkReaderForNewChunk callbacks; the type letters follow a
		/// String, int, long and boolean parameter list with an object result.
		/// </summary>
		static Delegate cb_createChunkReaderForNewChunk_Ljava_lang_String_IJZ;
#pragma warning disable 0169
		static Delegate GetCreateChunkReaderForNewChunk_Ljava_lang_String_IJZHandler ()
		{
			if (cb_createChunkReaderForNewChunk_Ljava_lang_String_IJZ == null)
				cb_createChunkReaderForNewChunk_Ljava_lang_String_IJZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJZ_L) n_CreateChunkReaderForNewChunk_Ljava_lang_String_IJZ);
			return cb_createChunkReaderForNewChunk_Ljava_lang_String_IJZ;
		}

		/// <summary>
		/// Called from Java when a subclass overrides CreateChunkReaderForNewChunk; the four JNI
		/// arguments arrive in the Java parameter order.
		/// </summary>
		static IntPtr n_CreateChunkReaderForNewChunk_Ljava_lang_String_IJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, int len, long offset, bool skip)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string to .NET; the result is asserted non-null, so a null id from
			// Java reaches the override as null anyway.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// The returned reader becomes a new local reference for Java; a null result is sent as
			// a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CreateChunkReaderForNewChunk (id, len, offset, skip));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='createChunkReaderForNewChunk' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("createChunkReaderForNewChunk", "(Ljava/lang/String;IJZ)Lar/com/norrarix/pngj/ChunkReader;", "GetCreateChunkReaderForNewChunk_Ljava_lang_String_IJZHandler")]
		protected virtual unsafe global::AR.Com.Norrarix.Pngj.ChunkReader CreateChunkReaderForNewChunk (string id, int len, long offset, bool skip)
		{
			// Makes a Java string for the id; the matching DeleteLocalRef in the finally block
			// frees it even if the call throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Four slots, ordered as in the signature: String, int, long, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (skip);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createChunkReaderForNewChunk.(Ljava/lang/String;IJZ)Lar/com/norrarix/pngj/ChunkReader;", this, __args);
				// Takes ownership of the returned local reference and wraps it as a ChunkReader.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for createIdatSet callbacks, the only route by which Java reaches the
		/// abstract CreateIdatSet.
		/// </summary>
		static Delegate cb_createIdatSet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateIdatSet_Ljava_lang_String_Handler ()
		{
			if (cb_createIdatSet_Ljava_lang_String_ == null)
				cb_createIdatSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateIdatSet_Ljava_lang_String_);
			return cb_createIdatSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Since CreateIdatSet is abstract, every Java call of createIdatSet on a .NET subclass
		/// lands here and runs that subclass's implementation.
		/// </summary>
		static IntPtr n_CreateIdatSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other string callbacks, this one keeps a null argument as null and passes
			// it on.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null set from the implementation is returned to Java as a zero handle, that is,
			// Java null.
			return JNIEnv.ToLocalJniHandle (__this.CreateIdatSet ( p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='createIdatSet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createIdatSet", "(Ljava/lang/String;)Lar/com/norrarix/pngj/DeflatedChunksSet;", "GetCreateIdatSet_Ljava_lang_String_Handler")]
		protected abstract global::AR.Com.Norrarix.Pngj.DeflatedChunksSet? CreateIdatSet (string? p0);

		/// <summary>
		/// Cached delegate for endChunkId callbacks from Java.
		/// </summary>
		static Delegate cb_endChunkId;
#pragma warning disable 0169
		static Delegate GetEndChunkIdHandler ()
		{
			if (cb_endChunkId == null)
				cb_endChunkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EndChunkId);
			return cb_endChunkId;
		}

		/// <summary>
		/// Returns the managed override's id to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_EndChunkId (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a local reference for the Java caller; a null id is returned as a
			// zero handle.
			return JNIEnv.NewString (__this.EndChunkId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='endChunkId' and count(parameter)=0]"
		[Register ("endChunkId", "()Ljava/lang/String;", "GetEndChunkIdHandler")]
		protected virtual unsafe string? EndChunkId ()
		{
			// Takes ownership of the Java string and converts it; a Java null comes back as null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("endChunkId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for feedAll callbacks; same type shape as consume.
		/// </summary>
		static Delegate cb_feedAll_arrayBII;
#pragma warning disable 0169
		static Delegate GetFeedAll_arrayBIIHandler ()
		{
			if (cb_feedAll_arrayBII == null)
				cb_feedAll_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_FeedAll_arrayBII);
			return cb_feedAll_arrayBII;
		}

		/// <summary>
		/// Bridges a Java feedAll call to the managed override with the same array copy-in and
		/// copy-back scheme as Consume.
		/// </summary>
		static int n_FeedAll_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int off, int len)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The whole Java array is copied in, whatever off and len are.
			byte[] buf = (byte[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.FeedAll (buf, off, len);
			// Propagates changes made by the override back into the Java array; skipped when Java
			// passed null.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='feedAll' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("feedAll", "([BII)I", "GetFeedAll_arrayBIIHandler")]
		public virtual unsafe int FeedAll (byte[] buf, int off, int len)
		{
			// As in Consume, the full array crosses both ways, not just the slice from off for len
			// bytes.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_buf);
				__args [1] = new JniArgumentValue (off);
				__args [2] = new JniArgumentValue (len);
				// The Java result is returned as is; the copy-back in finally runs before the
				// caller sees it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("feedAll.([BII)I", this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Cached delegate for feedFromFile callbacks from Java.
		/// </summary>
		static Delegate cb_feedFromFile_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetFeedFromFile_Ljava_io_File_Handler ()
		{
			if (cb_feedFromFile_Ljava_io_File_ == null)
				cb_feedFromFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FeedFromFile_Ljava_io_File_);
			return cb_feedFromFile_Ljava_io_File_;
		}

		static void n_FeedFromFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java File without taking ownership; null stays null.
			global::Java.IO.File? f = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_f, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped File to the managed override, which may differ from the Java
			// implementation.
			__this.FeedFromFile (f);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='feedFromFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("feedFromFile", "(Ljava/io/File;)V", "GetFeedFromFile_Ljava_io_File_Handler")]
		public virtual unsafe void FeedFromFile (global::Java.IO.File? f)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A File is already a Java object, so its existing handle is passed with no copy;
				// null becomes a zero handle.
				__args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("feedFromFile.(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps the File wrapper alive so its handle stays valid until the Java call
				// returns.
				GC.KeepAlive (f);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument feedFromInputStream callback.
		/// </summary>
		static Delegate cb_feedFromInputStream_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetFeedFromInputStream_Ljava_io_InputStream_Handler ()
		{
			if (cb_feedFromInputStream_Ljava_io_InputStream_ == null)
				cb_feedFromInputStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FeedFromInputStream_Ljava_io_InputStream_);
			return cb_feedFromInputStream_Ljava_io_InputStream_;
		}

		static void n_FeedFromInputStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__is)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java InputStream as a .NET Stream, so the override reads it with ordinary
			// Stream calls.
			global::System.IO.Stream _is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer)!;
			__this.FeedFromInputStream (_is);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='feedFromInputStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("feedFromInputStream", "(Ljava/io/InputStream;)V", "GetFeedFromInputStream_Ljava_io_InputStream_Handler")]
		public virtual unsafe void FeedFromInputStream (global::System.IO.Stream @is)
		{
			// Wraps the .NET Stream as a Java InputStream and returns a local reference to it; the
			// Java side reads through this adapter.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__is);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("feedFromInputStream.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Frees the adapter's local reference once the call ends; this does not close the
				// .NET stream itself.
				JNIEnv.DeleteLocalRef (native__is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument feedFromInputStream overload; the extra Z is the
		/// closeStream flag.
		/// </summary>
		static Delegate cb_feedFromInputStream_Ljava_io_InputStream_Z;
#pragma warning disable 0169
		static Delegate GetFeedFromInputStream_Ljava_io_InputStream_ZHandler ()
		{
			if (cb_feedFromInputStream_Ljava_io_InputStream_Z == null)
				cb_feedFromInputStream_Ljava_io_InputStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_FeedFromInputStream_Ljava_io_InputStream_Z);
			return cb_feedFromInputStream_Ljava_io_InputStream_Z;
		}

		static void n_FeedFromInputStream_Ljava_io_InputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__is, bool closeStream)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same stream wrapping as the one-argument callback; closeStream is passed through
			// unchanged.
			global::System.IO.Stream _is = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__is, JniHandleOwnership.DoNotTransfer)!;
			__this.FeedFromInputStream (_is, closeStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='feedFromInputStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='boolean']]"
		[Register ("feedFromInputStream", "(Ljava/io/InputStream;Z)V", "GetFeedFromInputStream_Ljava_io_InputStream_ZHandler")]
		public virtual unsafe void FeedFromInputStream (global::System.IO.Stream @is, bool closeStream)
		{
			// Closing is left to the Java method according to closeStream; this wrapper only
			// creates and frees the adapter reference.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				// Two slots: the adapted stream, then the boolean flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__is);
				__args [1] = new JniArgumentValue (closeStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("feedFromInputStream.(Ljava/io/InputStream;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
				GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Cached delegate for firstChunkId callbacks from Java.
		/// </summary>
		static Delegate cb_firstChunkId;
#pragma warning disable 0169
		static Delegate GetFirstChunkIdHandler ()
		{
			if (cb_firstChunkId == null)
				cb_firstChunkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FirstChunkId);
			return cb_firstChunkId;
		}

		static IntPtr n_FirstChunkId (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's id into a Java string local reference for the caller.
			return JNIEnv.NewString (__this.FirstChunkId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='firstChunkId' and count(parameter)=0]"
		[Register ("firstChunkId", "()Ljava/lang/String;", "GetFirstChunkIdHandler")]
		protected virtual unsafe string? FirstChunkId ()
		{
			// Reads the id from Java and converts it; a Java null gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("firstChunkId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for isIdatKind callbacks; L then Z: one object parameter and a boolean
		/// result.
		/// </summary>
		static Delegate cb_isIdatKind_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsIdatKind_Ljava_lang_String_Handler ()
		{
			if (cb_isIdatKind_Ljava_lang_String_ == null)
				cb_isIdatKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsIdatKind_Ljava_lang_String_);
			return cb_isIdatKind_Ljava_lang_String_;
		}

		static bool n_IsIdatKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the chunk id from Java before asking the managed override.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsIdatKind (id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='isIdatKind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isIdatKind", "(Ljava/lang/String;)Z", "GetIsIdatKind_Ljava_lang_String_Handler")]
		protected virtual unsafe bool IsIdatKind (string id)
		{
			// Makes a Java string for the id; it is freed in finally whether or not the call
			// succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isIdatKind.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for postProcessChunk callbacks from Java.
		/// </summary>
		static Delegate cb_postProcessChunk_Lar_com_norrarix_pngj_ChunkReader_;
#pragma warning disable 0169
		static Delegate GetPostProcessChunk_Lar_com_norrarix_pngj_ChunkReader_Handler ()
		{
			if (cb_postProcessChunk_Lar_com_norrarix_pngj_ChunkReader_ == null)
				cb_postProcessChunk_Lar_com_norrarix_pngj_ChunkReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PostProcessChunk_Lar_com_norrarix_pngj_ChunkReader_);
			return cb_postProcessChunk_Lar_com_norrarix_pngj_ChunkReader_;
		}

		static void n_PostProcessChunk_Lar_com_norrarix_pngj_ChunkReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkR)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java ChunkReader without taking ownership; Java null stays null.
			global::AR.Com.Norrarix.Pngj.ChunkReader? chunkR = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkReader> (native_chunkR, JniHandleOwnership.DoNotTransfer);
			__this.PostProcessChunk (chunkR);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='postProcessChunk' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ChunkReader']]"
		[Register ("postProcessChunk", "(Lar/com/norrarix/pngj/ChunkReader;)V", "GetPostProcessChunk_Lar_com_norrarix_pngj_ChunkReader_Handler")]
		protected virtual unsafe void PostProcessChunk (global::AR.Com.Norrarix.Pngj.ChunkReader? chunkR)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the reader's existing handle, or zero for null, without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((chunkR == null) ? IntPtr.Zero : chunkR.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postProcessChunk.(Lar/com/norrarix/pngj/ChunkReader;)V", this, __args);
			} finally {
				// Keeps the reader wrapper alive until Java has finished using its handle.
				GC.KeepAlive (chunkR);
			}
		}

		/// <summary>
		/// Cached delegate for setErrorBehaviour callbacks from Java.
		/// </summary>
		static Delegate cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_;
#pragma warning disable 0169
		static Delegate GetSetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_Handler ()
		{
			if (cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ == null)
				cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_);
			return cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_;
		}

		static void n_SetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorBehaviour)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java ErrorBehaviour value without taking ownership and passes it to the
			// override.
			global::AR.Com.Norrarix.Pngj.ErrorBehaviour? errorBehaviour = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (native_errorBehaviour, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorBehaviour (errorBehaviour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='setErrorBehaviour' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ErrorBehaviour']]"
		[Register ("setErrorBehaviour", "(Lar/com/norrarix/pngj/ErrorBehaviour;)V", "GetSetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_Handler")]
		public virtual unsafe void SetErrorBehaviour (global::AR.Com.Norrarix.Pngj.ErrorBehaviour? errorBehaviour)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of the wrapper; null is sent as
				// a zero handle.
				__args [0] = new JniArgumentValue ((errorBehaviour == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorBehaviour).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorBehaviour.(Lar/com/norrarix/pngj/ErrorBehaviour;)V", this, __args);
			} finally {
				GC.KeepAlive (errorBehaviour);
			}
		}

		/// <summary>
		/// Cached delegate for shouldCheckCrc callbacks; here the int comes before the string in
		/// the parameter list.
		/// </summary>
		static Delegate cb_shouldCheckCrc_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldCheckCrc_ILjava_lang_String_Handler ()
		{
			if (cb_shouldCheckCrc_ILjava_lang_String_ == null)
				cb_shouldCheckCrc_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_ShouldCheckCrc_ILjava_lang_String_);
			return cb_shouldCheckCrc_ILjava_lang_String_;
		}

		static bool n_ShouldCheckCrc_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Note the order: len first, then the converted id, matching "(ILjava/lang/String;)Z".
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldCheckCrc (len, id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='shouldCheckCrc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("shouldCheckCrc", "(ILjava/lang/String;)Z", "GetShouldCheckCrc_ILjava_lang_String_Handler")]
		protected virtual unsafe bool ShouldCheckCrc (int len, string id)
		{
			// Only the id needs a Java object; len is passed as a plain int.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_id);
				// The boolean comes straight from the Java method, or from a .NET override reached
				// through n_ShouldCheckCrc.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldCheckCrc.(ILjava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for shouldSkipContent callbacks; same int-then-string shape as
		/// shouldCheckCrc.
		/// </summary>
		static Delegate cb_shouldSkipContent_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShouldSkipContent_ILjava_lang_String_Handler ()
		{
			if (cb_shouldSkipContent_ILjava_lang_String_ == null)
				cb_shouldSkipContent_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_ShouldSkipContent_ILjava_lang_String_);
			return cb_shouldSkipContent_ILjava_lang_String_;
		}

		static bool n_ShouldSkipContent_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the id and forwards both values to the possibly overridden
			// ShouldSkipContent.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldSkipContent (len, id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='shouldSkipContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("shouldSkipContent", "(ILjava/lang/String;)Z", "GetShouldSkipContent_ILjava_lang_String_Handler")]
		protected virtual unsafe bool ShouldSkipContent (int len, string id)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_id);
				// Argument order in the slots must stay len, then id, or the Java method receives
				// mismatched types.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldSkipContent.(ILjava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached delegate for startNewChunk callbacks; the types are int, String and long, with no
		/// result.
		/// </summary>
		static Delegate cb_startNewChunk_ILjava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetStartNewChunk_ILjava_lang_String_JHandler ()
		{
			if (cb_startNewChunk_ILjava_lang_String_J == null)
				cb_startNewChunk_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_StartNewChunk_ILjava_lang_String_J);
			return cb_startNewChunk_ILjava_lang_String_J;
		}

		static void n_StartNewChunk_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_id, long offset)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the id, then passes len, id and offset to the managed override in Java
			// order.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.StartNewChunk (len, id, offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReader']/method[@name='startNewChunk' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("startNewChunk", "(ILjava/lang/String;J)V", "GetStartNewChunk_ILjava_lang_String_JHandler")]
		protected virtual unsafe void StartNewChunk (int len, string id, long offset)
		{
			// The string is the only argument needing a reference, so it is the only one freed in
			// finally.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (offset);
				// Three slots in signature order: int length, String id, long offset.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startNewChunk.(ILjava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

	}
}
