/*
 * Binds a Java PNG chunk-sequence reader to managed code. The static _members table is the one
 * piece of state every member shares: fields, methods and the constructor are all found through it
 * by a name plus JNI signature string. Managed-to-Java calls place their arguments in
 * stack-allocated JniArgumentValue buffers. String and array arguments become local Java
 * references, which finally blocks release afterward. Java-to-managed calls enter through a static
 * n_ method, which finds the managed peer for the raw this handle and then calls the matching
 * virtual member. Each n_ method is wrapped into a delegate once, cached in a cb_ field and
 * returned by the Get...Handler method that the member's Register attribute names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {

	/// <summary>
	/// Managed peer for the PNGJ class ar.com.norrarix.pngj.ChunkSeqReaderPng. Every member forwards to
	/// Java through JNI. Virtual members also carry n_ callbacks so Java can reach overrides in
	/// managed subclasses. DoNotGenerateAcw is set because the Java class already exists in the
	/// library; only managed subclasses get Java peers of their own.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ChunkSeqReaderPng", DoNotGenerateAcw=true)]
	public class ChunkSeqReaderPng : global::AR.Com.Norrarix.Pngj.ChunkSeqReader {

		/// <summary>
		/// Reads and writes the Java field itself rather than calling a method, so no override on
		/// either side takes part. The id string is the field name, a dot, then the JNI type, where
		/// Z means boolean. It must match the Java declaration exactly, or the lookup throws at run
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("callbackMode")]
		protected bool CallbackMode {
			get {
				// The same "callbackMode.Z" key is used by the getter and the setter. Changing one
				// without the other would make the two accessors resolve to different fields or
				// fail to resolve.
				return _members.InstanceFields.GetBooleanValue ("callbackMode.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("callbackMode.Z", this, value);
			}
		}

		/// <summary>
		/// Object-typed Java field. After the dot comes the JNI form of the field's class, written
		/// L, then the package path with slashes, then a semicolon. A mismatch with the Java
		/// declaration surfaces as a lookup failure when the property is first used.
		/// </summary>
		[global::Android.Runtime.Register ("chunksList")]
		protected global::AR.Com.Norrarix.Pngj.Chunks.ChunksList ChunksList {
			get {
				// GetObjectValue returns a fresh local reference. Passing it with TransferLocalRef
				// lets GetObject take ownership and release it, so repeated reads do not
				// accumulate local references in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (_members.InstanceFields.GetObjectValue ("chunksList.Lar/com/norrarix/pngj/chunks/ChunksList;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local reference is made for the value so the field store has its own
				// handle to pass. It is deleted in the finally block even when SetValue throws,
				// because JNI local reference tables have limited room per frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("chunksList.Lar/com/norrarix/pngj/chunks/ChunksList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This field property is separate from the CurImgInfo property further down, which calls
		/// the Java getter getCurImgInfo instead. A Java or managed override of that getter changes
		/// what CurImgInfo returns, but never what this property reads.
		/// </summary>
		[global::Android.Runtime.Register ("curImageInfo")]
		protected global::AR.Com.Norrarix.Pngj.ImageInfo CurImageInfo {
			get {
				// Same ownership handling as the ChunksList getter: the local reference from the
				// field read is handed to GetObject, which releases it after wrapping or looking
				// up the peer.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceFields.GetObjectValue ("curImageInfo.Lar/com/norrarix/pngj/ImageInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// No GC.KeepAlive is needed here, unlike the method-style setters below. The local
				// reference made on this line keeps the Java object reachable until the finally
				// block deletes it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("curImageInfo.Lar/com/norrarix/pngj/ImageInfo;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The one per-class table tying this managed type to the Java class name. Every field,
		/// method and constructor call in the class resolves its JNI IDs through it by the strings
		/// passed. It also supplies the class handle and the managed type used when choosing
		/// between virtual and non-virtual calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/ChunkSeqReaderPng", typeof (ChunkSeqReaderPng));

		/// <summary>
		/// Raw JNI class reference taken from the peer table. The reference is held by the table,
		/// so callers read it but do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the shared base plumbing resolve members
			// against ChunkSeqReaderPng rather than against the parent ChunkSeqReader's table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The peer table compares ThresholdType with the running object's actual type. When
			// they match, invocations are ordinary virtual calls. When the object is a managed
			// subclass, calls are made non-virtually against ThresholdClass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed override only calls itself with the same limitations.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Paired with ThresholdClass above: this is the managed type that the Java class is
			// bound to. Both must describe the same class for the virtual-versus-non-virtual
			// choice to come out right.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, such as one returned
		/// from a Java method. The transfer value tells the wrapper whether to take over the given
		/// reference or make its own.
		/// </summary>
		protected ChunkSeqReaderPng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/constructor[@name='ChunkSeqReaderPng' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe ChunkSeqReaderPng (bool callbackMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when this body runs, for instance when Java created
			// the object first and then activated this managed peer. Returning here avoids
			// creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// One slot, matching the single boolean in the (Z)V constructor signature. A
			// stackalloc buffer lives on the stack and disappears when the constructor returns, so
			// it needs no cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callbackMode);
			// GetType() is passed instead of this class, so a managed subclass is created as an
			// instance of its own Java peer class. That is what lets Java calls reach the
			// subclass's overrides. StartCreateInstance and FinishCreateInstance together create
			// and construct the Java object, and splitting them leaves room to attach the handle
			// in between.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance. That way, any callback the Java
			// constructor makes into an overridden member already finds this managed object.
			// TransferLocalRef lets the peer keep its own reference and release the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		static Delegate cb_getBytesChunksLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime looks it up
		/// by that name when it binds native methods for a Java peer of a managed subclass. Because
		/// of the null check, the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetBytesChunksLoadedHandler ()
		{
			// _JniMarshal_PP_J gives the delegate's shape. The letters before the last underscore
			// are the parameters: P for the JNI environment pointer and P for the Java this. The
			// letter after is the return type, where J is a 64-bit long. JNINativeWrapper wraps
			// the call so a managed exception is not left to cross into Java unhandled.
			if (cb_getBytesChunksLoaded == null)
				cb_getBytesChunksLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBytesChunksLoaded);
			return cb_getBytesChunksLoaded;
		}

		static long n_GetBytesChunksLoaded (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame and
			// must not be released here. The lookup returns the managed peer registered for that
			// Java object, and the null-forgiving operator tells the compiler one is present.
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed subclass's override of
			// BytesChunksLoaded supplies the value Java receives.
			return __this.BytesChunksLoaded;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe long BytesChunksLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getBytesChunksLoaded' and count(parameter)=0]"
			[Register ("getBytesChunksLoaded", "()J", "GetGetBytesChunksLoadedHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot. ()J means
				// no parameters and a long result, and the peer table uses the whole string as its
				// lookup key.
				const string __id = "getBytesChunksLoaded.()J";
				// Null stands in for the argument buffer because the method takes none. For a
				// managed subclass the call is non-virtual, as described at ThresholdClass. As a
				// result, an override that calls base reaches this Java method instead of looping
				// back into itself.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// The getter and setter of CheckCrc each have their own callback and cache, because Java
		/// treats isCheckCrc and setCheckCrc as two separate methods.
		/// </summary>
		static Delegate cb_isCheckCrc;
#pragma warning disable 0169
		static Delegate GetIsCheckCrcHandler ()
		{
			if (cb_isCheckCrc == null)
				cb_isCheckCrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCheckCrc);
			return cb_isCheckCrc;
		}

		static bool n_IsCheckCrc (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCrc;
		}
#pragma warning restore 0169

		static Delegate cb_setCheckCrc_Z;
#pragma warning disable 0169
		static Delegate GetSetCheckCrc_ZHandler ()
		{
			if (cb_setCheckCrc_Z == null)
				cb_setCheckCrc_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCheckCrc_Z);
			return cb_setCheckCrc_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is assigned through the virtual setter. A
		/// managed override of CheckCrc's setter is therefore what a Java call to setCheckCrc
		/// reaches.
		/// </summary>
		static void n_SetCheckCrc_Z (IntPtr jnienv, IntPtr native__this, bool checkCrc)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckCrc = checkCrc;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe bool CheckCrc {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='isCheckCrc' and count(parameter)=0]"
			[Register ("isCheckCrc", "()Z", "GetIsCheckCrcHandler")]
			get {
				const string __id = "isCheckCrc.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='setCheckCrc' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCheckCrc", "(Z)V", "GetSetCheckCrc_ZHandler")]
			set {
				// (Z)V means one boolean parameter and no result. A bool needs no JNI reference,
				// so unlike the string and object members below, nothing has to be released after
				// the call.
				const string __id = "setCheckCrc.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getChunks;
#pragma warning disable 0169
		static Delegate GetGetChunksHandler ()
		{
			if (cb_getChunks == null)
				cb_getChunks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunks);
			return cb_getChunks;
		}

		static IntPtr n_GetChunks (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list returned by the property is turned into a local Java list
			// reference. The JNI caller receives it as the return value of getChunks.
			return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.ToLocalJniHandle (__this.Chunks);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::System.Collections.Generic.IList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk> Chunks {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getChunks' and count(parameter)=0]"
			[Register ("getChunks", "()Ljava/util/List;", "GetGetChunksHandler")]
			get {
				const string __id = "getChunks.()Ljava/util/List;";
				// The Java method returns java.util.List. FromJniHandle wraps it as a JavaList,
				// and TransferLocalRef gives the returned local reference to that wrapper. The
				// IList seen here therefore reads the Java list through JNI.
				return global::Android.Runtime.JavaList<global::AR.Com.Norrarix.Pngj.Chunks.PngChunk>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getChunksToSkip;
#pragma warning disable 0169
		static Delegate GetGetChunksToSkipHandler ()
		{
			if (cb_getChunksToSkip == null)
				cb_getChunksToSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunksToSkip);
			return cb_getChunksToSkip;
		}

		static IntPtr n_GetChunksToSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same return path as n_GetChunks, but for a Java Set of strings, converted from the
			// managed collection by JavaSet.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.ChunksToSkip);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> ChunksToSkip {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getChunksToSkip' and count(parameter)=0]"
			[Register ("getChunksToSkip", "()Ljava/util/Set;", "GetGetChunksToSkipHandler")]
			get {
				const string __id = "getChunksToSkip.()Ljava/util/Set;";
				// The Java Set is exposed as ICollection<string> because a set has no index. The
				// JavaSet wrapper takes ownership of the returned local reference.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurImgInfo;
#pragma warning disable 0169
		static Delegate GetGetCurImgInfoHandler ()
		{
			if (cb_getCurImgInfo == null)
				cb_getCurImgInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurImgInfo);
			return cb_getCurImgInfo;
		}

		static IntPtr n_GetCurImgInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the Java object behind the managed
			// ImageInfo. Java receives it as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CurImgInfo);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo CurImgInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getCurImgInfo' and count(parameter)=0]"
			[Register ("getCurImgInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetCurImgInfoHandler")]
			get {
				const string __id = "getCurImgInfo.()Lar/com/norrarix/pngj/ImageInfo;";
				// GetObject returns the managed wrapper already registered for this Java object,
				// or makes a new ImageInfo wrapper if there is none. A Java null result becomes a
				// null managed value.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentChunkGroup;
#pragma warning disable 0169
		static Delegate GetGetCurrentChunkGroupHandler ()
		{
			if (cb_getCurrentChunkGroup == null)
				cb_getCurrentChunkGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentChunkGroup);
			return cb_getCurrentChunkGroup;
		}

		static int n_GetCurrentChunkGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int from the managed property straight back to Java. The meaning of the
			// group numbers is decided by the reader's Java code, not by this binding.
			return __this.CurrentChunkGroup;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe int CurrentChunkGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getCurrentChunkGroup' and count(parameter)=0]"
			[Register ("getCurrentChunkGroup", "()I", "GetGetCurrentChunkGroupHandler")]
			get {
				const string __id = "getCurrentChunkGroup.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getDeinterlacer;
#pragma warning disable 0169
		static Delegate GetGetDeinterlacerHandler ()
		{
			if (cb_getDeinterlacer == null)
				cb_getDeinterlacer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeinterlacer);
			return cb_getDeinterlacer;
		}

		static IntPtr n_GetDeinterlacer (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed override's Deinterlacer back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Deinterlacer);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Deinterlacer Deinterlacer {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getDeinterlacer' and count(parameter)=0]"
			[Register ("getDeinterlacer", "()Lar/com/norrarix/pngj/Deinterlacer;", "GetGetDeinterlacerHandler")]
			get {
				const string __id = "getDeinterlacer.()Lar/com/norrarix/pngj/Deinterlacer;";
				// Same object-return pattern as CurImgInfo: the local reference from the call is
				// handed to GetObject, which wraps it as a Deinterlacer.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIdatSet;
#pragma warning disable 0169
		static Delegate GetGetIdatSetHandler ()
		{
			if (cb_getIdatSet == null)
				cb_getIdatSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdatSet);
			return cb_getIdatSet;
		}

		static IntPtr n_GetIdatSet (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's IdatSet to Java as a local reference, through the same path
			// as the other object-valued getters.
			return JNIEnv.ToLocalJniHandle (__this.IdatSet);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.IdatSet IdatSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getIdatSet' and count(parameter)=0]"
			[Register ("getIdatSet", "()Lar/com/norrarix/pngj/IdatSet;", "GetGetIdatSetHandler")]
			get {
				const string __id = "getIdatSet.()Lar/com/norrarix/pngj/IdatSet;";
				// The property's declared type is IdatSet, while CreateIdatSet below returns
				// DeflatedChunksSet. Each member asks GetObject for its own declared managed type.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IdatSet> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageInfo;
#pragma warning disable 0169
		static Delegate GetGetImageInfoHandler ()
		{
			if (cb_getImageInfo == null)
				cb_getImageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageInfo);
			return cb_getImageInfo;
		}

		static IntPtr n_GetImageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same local-reference return as n_GetCurImgInfo, for the getImageInfo method.
			return JNIEnv.ToLocalJniHandle (__this.ImageInfo);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo ImageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getImageInfo' and count(parameter)=0]"
			[Register ("getImageInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetImageInfoHandler")]
			get {
				const string __id = "getImageInfo.()Lar/com/norrarix/pngj/ImageInfo;";
				// getImageInfo and getCurImgInfo are separate Java methods. This binding calls
				// each one on its own and does not relate the two results.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCallbackMode;
#pragma warning disable 0169
		static Delegate GetIsCallbackModeHandler ()
		{
			if (cb_isCallbackMode == null)
				cb_isCallbackMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCallbackMode);
			return cb_isCallbackMode;
		}

		static bool n_IsCallbackMode (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the managed IsCallbackMode property, so a subclass's override answers Java's
			// isCallbackMode call.
			return __this.IsCallbackMode;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe bool IsCallbackMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='isCallbackMode' and count(parameter)=0]"
			[Register ("isCallbackMode", "()Z", "GetIsCallbackModeHandler")]
			get {
				const string __id = "isCallbackMode.()Z";
				// A method call to isCallbackMode. The protected CallbackMode property at the top
				// reads the callbackMode field directly, so an override of IsCallbackMode does not
				// change what CallbackMode returns.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isInterlaced;
#pragma warning disable 0169
		static Delegate GetIsInterlacedHandler ()
		{
			if (cb_isInterlaced == null)
				cb_isInterlaced = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInterlaced);
			return cb_isInterlaced;
		}

		static bool n_IsInterlaced (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's isInterlaced is answered by the managed IsInterlaced property, or by a
			// subclass's override of it.
			return __this.IsInterlaced;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe bool IsInterlaced {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='isInterlaced' and count(parameter)=0]"
			[Register ("isInterlaced", "()Z", "GetIsInterlacedHandler")]
			get {
				const string __id = "isInterlaced.()Z";
				// ()Z means no parameters and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getMaxBytesMetadata;
#pragma warning disable 0169
		static Delegate GetGetMaxBytesMetadataHandler ()
		{
			if (cb_getMaxBytesMetadata == null)
				cb_getMaxBytesMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxBytesMetadata);
			return cb_getMaxBytesMetadata;
		}

		static long n_GetMaxBytesMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed MaxBytesMetadata value to Java as a long.
			return __this.MaxBytesMetadata;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxBytesMetadata_J;
#pragma warning disable 0169
		static Delegate GetSetMaxBytesMetadata_JHandler ()
		{
			if (cb_setMaxBytesMetadata_J == null)
				cb_setMaxBytesMetadata_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxBytesMetadata_J);
			return cb_setMaxBytesMetadata_J;
		}

		static void n_SetMaxBytesMetadata_J (IntPtr jnienv, IntPtr native__this, long maxBytesMetadata)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value goes through the virtual setter, so a subclass override of the setter
			// receives what Java passed.
			__this.MaxBytesMetadata = maxBytesMetadata /* 'long' from 'long' */;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe long MaxBytesMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getMaxBytesMetadata' and count(parameter)=0]"
			[Register ("getMaxBytesMetadata", "()J", "GetGetMaxBytesMetadataHandler")]
			get {
				const string __id = "getMaxBytesMetadata.()J";
				// Reads the current limit from the Java getter. This binding keeps no managed
				// copy, so the value always comes from Java.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='setMaxBytesMetadata' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxBytesMetadata", "(J)V", "GetSetMaxBytesMetadata_JHandler")]
			set {
				// (J)V means one long and no result. No range check happens here, so whatever the
				// Java setter accepts, including zero or negatives, is passed through as given.
				const string __id = "setMaxBytesMetadata.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMaxTotalBytesRead;
#pragma warning disable 0169
		static Delegate GetGetMaxTotalBytesReadHandler ()
		{
			if (cb_getMaxTotalBytesRead == null)
				cb_getMaxTotalBytesRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxTotalBytesRead);
			return cb_getMaxTotalBytesRead;
		}

		static long n_GetMaxTotalBytesRead (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed MaxTotalBytesRead value to Java.
			return __this.MaxTotalBytesRead;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxTotalBytesRead_J;
#pragma warning disable 0169
		static Delegate GetSetMaxTotalBytesRead_JHandler ()
		{
			if (cb_setMaxTotalBytesRead_J == null)
				cb_setMaxTotalBytesRead_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxTotalBytesRead_J);
			return cb_setMaxTotalBytesRead_J;
		}

		static void n_SetMaxTotalBytesRead_J (IntPtr jnienv, IntPtr native__this, long maxTotalBytesRead)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so an override sees the Java-supplied value.
			__this.MaxTotalBytesRead = maxTotalBytesRead /* 'long' from 'long' */;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe long MaxTotalBytesRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getMaxTotalBytesRead' and count(parameter)=0]"
			[Register ("getMaxTotalBytesRead", "()J", "GetGetMaxTotalBytesReadHandler")]
			get {
				const string __id = "getMaxTotalBytesRead.()J";
				// The value lives only on the Java side and each read is a JNI call.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='setMaxTotalBytesRead' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxTotalBytesRead", "(J)V", "GetSetMaxTotalBytesRead_JHandler")]
			set {
				// Same long-argument pattern as MaxBytesMetadata. Any validation of the value
				// belongs to the Java setter.
				const string __id = "setMaxTotalBytesRead.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSkipChunkMaxSize;
#pragma warning disable 0169
		static Delegate GetGetSkipChunkMaxSizeHandler ()
		{
			if (cb_getSkipChunkMaxSize == null)
				cb_getSkipChunkMaxSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSkipChunkMaxSize);
			return cb_getSkipChunkMaxSize;
		}

		static long n_GetSkipChunkMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed SkipChunkMaxSize to Java.
			return __this.SkipChunkMaxSize;
		}
#pragma warning restore 0169

		static Delegate cb_setSkipChunkMaxSize_J;
#pragma warning disable 0169
		static Delegate GetSetSkipChunkMaxSize_JHandler ()
		{
			if (cb_setSkipChunkMaxSize_J == null)
				cb_setSkipChunkMaxSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSkipChunkMaxSize_J);
			return cb_setSkipChunkMaxSize_J;
		}

		static void n_SetSkipChunkMaxSize_J (IntPtr jnienv, IntPtr native__this, long skipChunkMaxSize)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's setSkipChunkMaxSize reaches the managed setter here.
			__this.SkipChunkMaxSize = skipChunkMaxSize /* 'long' from 'long' */;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		public virtual unsafe long SkipChunkMaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='getSkipChunkMaxSize' and count(parameter)=0]"
			[Register ("getSkipChunkMaxSize", "()J", "GetGetSkipChunkMaxSizeHandler")]
			get {
				const string __id = "getSkipChunkMaxSize.()J";
				// Reads getSkipChunkMaxSize through JNI on every access.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ChunkSeqReaderPng']/method[@name='setSkipChunkMaxSize' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSkipChunkMaxSize", "(J)V", "GetSetSkipChunkMaxSize_JHandler")]
			set {
				// Passes the long unchanged to setSkipChunkMaxSize. The binding adds no limit of
				// its own.
				const string __id = "setSkipChunkMaxSize.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_addChunkToSkip_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddChunkToSkip_Ljava_lang_String_Handler ()
		{
			if (cb_addChunkToSkip_Ljava_lang_String_ == null)
				cb_addChunkToSkip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChunkToSkip_Ljava_lang_String_);
			return cb_addChunkToSkip_Ljava_lang_String_;
		}

		static void n_AddChunkToSkip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkToSkip)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is copied into a managed string. DoNotTransfer leaves the
			// argument reference owned by the JNI frame that passed it.
			string? chunkToSkip = JNIEnv.GetString (native_chunkToSkip, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override decides how the id is
			// handled when Java calls addChunkToSkip.
			__this.AddChunkToSkip (chunkToSkip);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("addChunkToSkip", "(Ljava/lang/String;)V", "GetAddChunkToSkip_Ljava_lang_String_Handler")]
		public virtual unsafe void AddChunkToSkip (string? chunkToSkip)
		{
			// NewString creates a Java String holding the managed text as a local reference. The
			// finally block deletes it whether or not the Java call throws, so adding many chunk
			// ids in a loop does not fill the local reference table.
			IntPtr native_chunkToSkip = JNIEnv.NewString (chunkToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunkToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addChunkToSkip.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chunkToSkip);
			}
		}

		/// <summary>
		/// This cache and the CreateIdatSet one are declared nullable. That affects only the
		/// compiler's null analysis, not how the delegate is created or reused.
		/// </summary>
		static Delegate? cb_countChunkTypeAsAncillary_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetCountChunkTypeAsAncillary_Ljava_lang_String_Handler ()
		{
			if (cb_countChunkTypeAsAncillary_Ljava_lang_String_ == null)
				cb_countChunkTypeAsAncillary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CountChunkTypeAsAncillary_Ljava_lang_String_);
			return cb_countChunkTypeAsAncillary_Ljava_lang_String_;
		}

		static bool n_CountChunkTypeAsAncillary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Calls the protected virtual method on the peer. Java can thus reach a subclass
			// override even though the member is not public to other managed callers.
			return __this.CountChunkTypeAsAncillary (id);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("countChunkTypeAsAncillary", "(Ljava/lang/String;)Z", "GetCountChunkTypeAsAncillary_Ljava_lang_String_Handler")]
		protected virtual unsafe bool CountChunkTypeAsAncillary (string? id)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Returning from inside the try block still runs the finally, so the boolean is
				// read first and the string reference is deleted after.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("countChunkTypeAsAncillary.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate? cb_createIdatSet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate? GetCreateIdatSet_Ljava_lang_String_Handler ()
		{
			if (cb_createIdatSet_Ljava_lang_String_ == null)
				cb_createIdatSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateIdatSet_Ljava_lang_String_);
			return cb_createIdatSet_Ljava_lang_String_;
		}

		static IntPtr n_CreateIdatSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to whatever DeflatedChunksSet the managed
			// override built.
			return JNIEnv.ToLocalJniHandle (__this.CreateIdatSet (id));
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("createIdatSet", "(Ljava/lang/String;)Lar/com/norrarix/pngj/DeflatedChunksSet;", "GetCreateIdatSet_Ljava_lang_String_Handler")]
		protected override unsafe global::AR.Com.Norrarix.Pngj.DeflatedChunksSet CreateIdatSet (string? id)
		{
			// This member overrides the parent reader's CreateIdatSet rather than adding a new
			// virtual. A call made through a ChunkSeqReader reference therefore lands here and
			// goes on to this class's Java createIdatSet.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// The signature declares a DeflatedChunksSet result. GetObject takes over the
				// returned local reference, and the id string is still deleted in the finally
				// block after the wrapping.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.DeflatedChunksSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createIdatSet.(Ljava/lang/String;)Lar/com/norrarix/pngj/DeflatedChunksSet;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_dontSkipChunk_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDontSkipChunk_Ljava_lang_String_Handler ()
		{
			if (cb_dontSkipChunk_Ljava_lang_String_ == null)
				cb_dontSkipChunk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DontSkipChunk_Ljava_lang_String_);
			return cb_dontSkipChunk_Ljava_lang_String_;
		}

		static void n_DontSkipChunk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkToSkip)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? chunkToSkip = JNIEnv.GetString (native_chunkToSkip, JniHandleOwnership.DoNotTransfer);
			// Mirror of the AddChunkToSkip callback: it converts the id and calls the virtual
			// DontSkipChunk.
			__this.DontSkipChunk (chunkToSkip);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("dontSkipChunk", "(Ljava/lang/String;)V", "GetDontSkipChunk_Ljava_lang_String_Handler")]
		public virtual unsafe void DontSkipChunk (string? chunkToSkip)
		{
			// Same string handling as AddChunkToSkip: a local Java String is made, passed to
			// dontSkipChunk and deleted in the finally block.
			IntPtr native_chunkToSkip = JNIEnv.NewString (chunkToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunkToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dontSkipChunk.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chunkToSkip);
			}
		}

		static Delegate cb_firstChunksNotYetRead;
#pragma warning disable 0169
		static Delegate GetFirstChunksNotYetReadHandler ()
		{
			if (cb_firstChunksNotYetRead == null)
				cb_firstChunksNotYetRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_FirstChunksNotYetRead);
			return cb_firstChunksNotYetRead;
		}

		static bool n_FirstChunksNotYetRead (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's firstChunksNotYetRead is answered by the managed method or its override.
			return __this.FirstChunksNotYetRead ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("firstChunksNotYetRead", "()Z", "GetFirstChunksNotYetReadHandler")]
		public virtual unsafe bool FirstChunksNotYetRead ()
		{
			// ()Z with null for the argument buffer: no arguments and a boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("firstChunksNotYetRead.()Z", this, null);
		}

		static Delegate cb_processEndPng;
#pragma warning disable 0169
		static Delegate GetProcessEndPngHandler ()
		{
			if (cb_processEndPng == null)
				cb_processEndPng = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ProcessEndPng);
			return cb_processEndPng;
		}

		static void n_ProcessEndPng (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's processEndPng call reaches a managed override of the protected ProcessEndPng
			// here.
			__this.ProcessEndPng ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("processEndPng", "()V", "GetProcessEndPngHandler")]
		protected virtual unsafe void ProcessEndPng ()
		{
			// Protected, so outside managed code cannot call it, while subclasses can override it
			// or call base to reach the Java method. A Java exception thrown by the call surfaces
			// as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("processEndPng.()V", this, null);
		}

		static Delegate cb_setChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_;
#pragma warning disable 0169
		static Delegate GetSetChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_Handler ()
		{
			if (cb_setChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_ == null)
				cb_setChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_);
			return cb_setChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_;
		}

		static void n_SetChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkFactory)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument has an interface type, so GetObject returns either the managed object
			// that implements it or a wrapper for a Java implementation.
			global::AR.Com.Norrarix.Pngj.IChunkFactory? chunkFactory = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IChunkFactory> (native_chunkFactory, JniHandleOwnership.DoNotTransfer);
			__this.SetChunkFactory (chunkFactory);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("setChunkFactory", "(Lar/com/norrarix/pngj/IChunkFactory;)V", "GetSetChunkFactory_Lar_com_norrarix_pngj_IChunkFactory_Handler")]
		public virtual unsafe void SetChunkFactory (global::AR.Com.Norrarix.Pngj.IChunkFactory? chunkFactory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its handle, so the
				// object passed must be a Java.Lang.Object. Its existing handle is passed without
				// a new local reference, and null goes to Java as a null reference.
				__args [0] = new JniArgumentValue (chunkFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkFactory).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChunkFactory.(Lar/com/norrarix/pngj/IChunkFactory;)V", this, __args);
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the Java call returns.
				// Because no separate local reference was made, the wrapper's handle is the only
				// thing keeping the Java object referenced during the call.
				global::System.GC.KeepAlive (chunkFactory);
			}
		}

		static Delegate cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_;
#pragma warning disable 0169
		static Delegate GetSetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_Handler ()
		{
			if (cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ == null)
				cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_);
			return cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_;
		}

		static void n_SetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkLoadBehaviour)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument to its managed wrapper before calling the virtual setter.
			global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour? chunkLoadBehaviour = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour> (native_chunkLoadBehaviour, JniHandleOwnership.DoNotTransfer);
			__this.SetChunkLoadBehaviour (chunkLoadBehaviour);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("setChunkLoadBehaviour", "(Lar/com/norrarix/pngj/chunks/ChunkLoadBehaviour;)V", "GetSetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_Handler")]
		public virtual unsafe void SetChunkLoadBehaviour (global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour? chunkLoadBehaviour)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handling as SetChunkFactory: the existing handle is read through a cast to
				// Java.Lang.Object, null becomes a Java null, and no reference is created or
				// deleted.
				__args [0] = new JniArgumentValue (chunkLoadBehaviour == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkLoadBehaviour).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChunkLoadBehaviour.(Lar/com/norrarix/pngj/chunks/ChunkLoadBehaviour;)V", this, __args);
			} finally {
				// KeepAlive guards the wrapper, and so its handle, until the Java call is done.
				global::System.GC.KeepAlive (chunkLoadBehaviour);
			}
		}

		static Delegate cb_setChunksToSkip_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChunksToSkip_arrayLjava_lang_String_Handler ()
		{
			if (cb_setChunksToSkip_arrayLjava_lang_String_ == null)
				cb_setChunksToSkip_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChunksToSkip_arrayLjava_lang_String_);
			return cb_setChunksToSkip_arrayLjava_lang_String_;
		}

		static void n_SetChunksToSkip_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunksToSkip)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java String[] into a new managed string array. The
			// null-forgiving operator on the next line only quiets the compiler, so a null Java
			// array reaches the managed method as null.
			string?[]? chunksToSkip = (string?[]?) JNIEnv.GetArray (native_chunksToSkip, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetChunksToSkip (chunksToSkip!);
			// After the managed method returns, its version of the elements is copied back into
			// the Java array, so Java sees any element the override replaced. With a null array
			// there is nothing to copy.
			if (chunksToSkip != null)
				JNIEnv.CopyArray (chunksToSkip, native_chunksToSkip);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("setChunksToSkip", "([Ljava/lang/String;)V", "GetSetChunksToSkip_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetChunksToSkip (params string?[]? chunksToSkip)
		{
			// NewArray builds a Java String[] from the managed strings. Because the parameter is
			// params, SetChunksToSkip("tEXt", "zTXt") arrives as a two-element managed array and
			// goes to Java as a String[2].
			IntPtr native_chunksToSkip = JNIEnv.NewArray (chunksToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunksToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChunksToSkip.([Ljava/lang/String;)V", this, __args);
			} finally {
				// Copying the Java array back into the managed one makes any element the Java
				// method changed visible to the caller. Both the copy and the reference deletion
				// are skipped when the caller passed null.
				if (chunksToSkip != null) {
					JNIEnv.CopyArray (native_chunksToSkip, chunksToSkip);
					JNIEnv.DeleteLocalRef (native_chunksToSkip);
				}

				// Keeps the caller's array reachable until the call and the copy-back above have
				// finished.
				global::System.GC.KeepAlive (chunksToSkip);
			}
		}

		static Delegate cb_setIncludeNonBufferedChunks_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeNonBufferedChunks_ZHandler ()
		{
			if (cb_setIncludeNonBufferedChunks_Z == null)
				cb_setIncludeNonBufferedChunks_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIncludeNonBufferedChunks_Z);
			return cb_setIncludeNonBufferedChunks_Z;
		}

		static void n_SetIncludeNonBufferedChunks_Z (IntPtr jnienv, IntPtr native__this, bool includeNonBufferedChunks)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java boolean to the managed method, where a subclass override can act
			// on it.
			__this.SetIncludeNonBufferedChunks (includeNonBufferedChunks);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("setIncludeNonBufferedChunks", "(Z)V", "GetSetIncludeNonBufferedChunks_ZHandler")]
		public virtual unsafe void SetIncludeNonBufferedChunks (bool includeNonBufferedChunks)
		{
			// Exposed as a method rather than a property, and no getter for this flag appears in
			// this class, so code that needs the value later must track it itself. A bool needs no
			// reference cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (includeNonBufferedChunks);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIncludeNonBufferedChunks.(Z)V", this, __args);
		}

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
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The int arrives by value and the string as a converted copy. Both are passed to the
			// managed method in the order of the Java signature.
			return __this.ShouldSkipContent (len, id);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("shouldSkipContent", "(ILjava/lang/String;)Z", "GetShouldSkipContent_ILjava_lang_String_Handler")]
		public virtual unsafe bool ShouldSkipContent (int len, string? id)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Two slots, in the order of the signature (ILjava/lang/String;)Z. For example,
				// ShouldSkipContent(1024, "tEXt") puts 1024 in slot 0 and the local String
				// reference in slot 1. Swapping them would make JNI read the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_id);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldSkipContent.(ILjava/lang/String;)Z", this, __args);
			} finally {
				// Only the string needs releasing; the int slot holds no reference.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_updateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_Handler ()
		{
			if (cb_updateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_ == null)
				cb_updateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_);
			return cb_updateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_;
		}

		static void n_UpdateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iminfo)
		{
			global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ImageInfo argument is wrapped, or matched to its existing managed peer, without
			// taking ownership of the frame's reference.
			global::AR.Com.Norrarix.Pngj.ImageInfo? iminfo = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (native_iminfo, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCurImgInfo (iminfo);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetGenericTypeDefinition()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT doesn't currently support Type.GetGenericTypeDefinition()")]
		[Register ("updateCurImgInfo", "(Lar/com/norrarix/pngj/ImageInfo;)V", "GetUpdateCurImgInfo_Lar_com_norrarix_pngj_ImageInfo_Handler")]
		public virtual unsafe void UpdateCurImgInfo (global::AR.Com.Norrarix.Pngj.ImageInfo? iminfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle is read directly from the ImageInfo without the cast used for interface
				// arguments. Null still maps to a Java null.
				__args [0] = new JniArgumentValue (iminfo == null ? IntPtr.Zero : iminfo.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateCurImgInfo.(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps the ImageInfo wrapper, and so the handle passed above, alive until
				// updateCurImgInfo returns.
				global::System.GC.KeepAlive (iminfo);
			}
		}

	}
}
