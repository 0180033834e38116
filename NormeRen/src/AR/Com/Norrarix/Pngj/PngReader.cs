using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using AR.Com.Norrarix.Pngj.Chunks;


namespace AR.Com.Norrarix.Pngj {
	/// <summary>
	/// <para>PNG reader. </para>
	/// <para>Several wys of reading:</para> <para><ul> <li>ImageLine line by line (interlaced or not) <li>ImageLines: all the image or by block</ul></para>
	/// </summary>
	/// <java-name>
	/// ar/com/norrarix/pngj/PngReader
	/// </java-name>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngReader", DoNotGenerateAcw=true)]
	public class PngReader : global::Java.Lang.Object, global::Java.IO.ICloseable {

		/// <summary>
		/// Compile-time constant registered under its Java field name. Being a C# const, its value
		/// is copied into every calling assembly at build time, so changing it here only reaches
		/// those callers once they are rebuilt.
		/// </summary>
		[Register ("MAX_BYTES_METADATA_DEFAULT")]
		public const long MaxBytesMetadataDefault = 5024024L;

		/// <summary>
		/// A long literal like its neighbours, matching the Java long (descriptor J) that the size
		/// setters such as SetSkipChunkMaxSize take. Nothing in this class passes it anywhere by
		/// itself.
		/// </summary>
		[Register ("MAX_CHUNK_SIZE_SKIP")]
		public const long MaxChunkSizeSkip = 2024024L;

		/// <summary>
		/// Same kind of mirrored constant. SetMaxTotalBytesRead accepts a long of this kind, but
		/// the value is only exposed here, never applied by this wrapper.
		/// </summary>
		[Register ("MAX_TOTAL_BYTES_READ_DEFAULT")]
		public const long MaxTotalBytesReadDefault = 901001001L;

		/// <summary>
		/// Cached JNI field ID shared by every instance, where zero means not yet looked up. A
		/// field ID stays valid while the Java class is loaded, so one lookup serves all later
		/// reads and writes of this field on any instance.
		/// </summary>
		static IntPtr errorBehaviour_jfieldId;

		/// <java-name>
		/// errorBehaviour
		/// </java-name>
		[Register ("errorBehaviour")]
		protected global::AR.Com.Norrarix.Pngj.ErrorBehaviour ErrorBehaviour {
			// Reads the Java field directly on each access; nothing is cached but the field ID.
			// The ID is looked up lazily against class_ref, and two threads racing on first use
			// may both look it up, each storing the ID of the same field.
			get {
				if (errorBehaviour_jfieldId == IntPtr.Zero)
					errorBehaviour_jfieldId = JNIEnv.GetFieldID (class_ref, "errorBehaviour", "Lar/com/norrarix/pngj/ErrorBehaviour;");
				// GetObjectField yields a new local reference. TransferLocalRef hands it to
				// GetObject, which releases it after finding or creating the managed wrapper, so
				// repeated reads do not pile up local references. A Java null comes back as null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, errorBehaviour_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java field, bypassing SetErrorBehaviour. Any logic the Java
			// setter method runs does not happen on this path.
			set {
				if (errorBehaviour_jfieldId == IntPtr.Zero)
					errorBehaviour_jfieldId = JNIEnv.GetFieldID (class_ref, "errorBehaviour", "Lar/com/norrarix/pngj/ErrorBehaviour;");
				// A temporary local reference is made only for this call. A null value gives a
				// zero handle, which stores a Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField makes the Java field hold its own reference to the object, so the
					// temporary local one can be dropped right after.
					JNIEnv.SetField (Handle, errorBehaviour_jfieldId, native_value);
				} finally {
					// Deleted in finally so the reference is released even when SetField throws.
					// Local references are limited per JNI frame and would accumulate if the
					// property were set in a loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field-ID cache for the line-set field, same pattern as errorBehaviour_jfieldId. The
		/// descriptor names the IImageLineSet interface, so GetFieldID succeeds only if the Java
		/// field is declared with exactly that type.
		/// </summary>
		static IntPtr imlinesSet_jfieldId;

		/// <java-name>
		/// imlinesSet
		/// </java-name>
		[Register ("imlinesSet")]
		protected global::AR.Com.Norrarix.Pngj.IImageLineSet ImlinesSet {
			// Raw read of the Java field, not a call to ReadRows or CreateLineSet. It returns
			// whatever set the Java object currently holds, or null if none was stored yet.
			get {
				if (imlinesSet_jfieldId == IntPtr.Zero)
					imlinesSet_jfieldId = JNIEnv.GetFieldID (class_ref, "imlinesSet", "Lar/com/norrarix/pngj/IImageLineSet;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, imlinesSet_jfieldId);
				// With an interface type, GetObject returns an existing managed peer when one is
				// registered for this Java object, and otherwise a wrapper that forwards
				// IImageLineSet calls to the Java object.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A subclass writing this replaces the set in the Java object at once. Later Java
			// reads of the field see the new value, since nothing here keeps a managed copy.
			set {
				if (imlinesSet_jfieldId == IntPtr.Zero)
					imlinesSet_jfieldId = JNIEnv.GetFieldID (class_ref, "imlinesSet", "Lar/com/norrarix/pngj/IImageLineSet;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, imlinesSet_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field-ID cache for a JNI boolean field (descriptor Z). GetBooleanField and SetField
		/// carry it as a C# bool with no conversion step.
		/// </summary>
		static IntPtr interlaced_jfieldId;

		/// <java-name>
		/// interlaced
		/// </java-name>
		[Register ("interlaced")]
		public bool Interlaced {
			// Public access to the raw Java field. IsInterlaced instead calls the virtual Java
			// method isInterlaced, so a subclass overriding that property can make the two report
			// different values.
			get {
				if (interlaced_jfieldId == IntPtr.Zero)
					interlaced_jfieldId = JNIEnv.GetFieldID (class_ref, "interlaced", "Z");
				return JNIEnv.GetBooleanField (Handle, interlaced_jfieldId);
			}
			// Setting this changes only the stored field. No Java method runs, so nothing else in
			// the reader is told of the change.
			set {
				if (interlaced_jfieldId == IntPtr.Zero)
					interlaced_jfieldId = JNIEnv.GetFieldID (class_ref, "interlaced", "Z");
				JNIEnv.SetField (Handle, interlaced_jfieldId, value);
			}
		}

		/// <summary>
		/// Field-ID cache for a Java int field (descriptor I), mapped one to one onto a C# int.
		/// </summary>
		static IntPtr rowNum_jfieldId;

		/// <java-name>
		/// rowNum
		/// </java-name>
		[Register ("rowNum")]
		protected int RowNum {
			// Reads the current value of the Java field on every access. Successive reads can
			// differ as the Java code updates the field between calls.
			get {
				if (rowNum_jfieldId == IntPtr.Zero)
					rowNum_jfieldId = JNIEnv.GetFieldID (class_ref, "rowNum", "I");
				return JNIEnv.GetIntField (Handle, rowNum_jfieldId);
			}
			// Protected write of the Java int. A subclass setting it alters the state the Java
			// methods use next, with no range check on this side.
			set {
				if (rowNum_jfieldId == IntPtr.Zero)
					rowNum_jfieldId = JNIEnv.GetFieldID (class_ref, "rowNum", "I");
				JNIEnv.SetField (Handle, rowNum_jfieldId, value);
			}
		}

		/// <summary>
		/// Field-ID cache for an object field whose descriptor names the concrete
		/// BufferedStreamFeeder class, not an interface.
		/// </summary>
		static IntPtr streamFeeder_jfieldId;

		/// <java-name>
		/// streamFeeder
		/// </java-name>
		[Register ("streamFeeder")]
		protected global::AR.Com.Norrarix.Pngj.BufferedStreamFeeder StreamFeeder {
			// GetObject reuses the managed peer already registered for the same Java object, so
			// two reads of an unchanged field normally give the same wrapper instance.
			get {
				if (streamFeeder_jfieldId == IntPtr.Zero)
					streamFeeder_jfieldId = JNIEnv.GetFieldID (class_ref, "streamFeeder", "Lar/com/norrarix/pngj/BufferedStreamFeeder;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, streamFeeder_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.BufferedStreamFeeder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java object's feeder reference. The local handle made for the call is
			// freed in finally, while the field keeps its own reference.
			set {
				if (streamFeeder_jfieldId == IntPtr.Zero)
					streamFeeder_jfieldId = JNIEnv.GetFieldID (class_ref, "streamFeeder", "Lar/com/norrarix/pngj/BufferedStreamFeeder;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, streamFeeder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference taken from _members and used as the target of every GetFieldID lookup
		/// above. Reading _members here forces the static initializer at the end of the class to
		/// have run first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense because only the Java.Interop runtime
		/// uses this member cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static cache, so all instances share one set of method and
			// constructor lookups.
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
		/// Used when the runtime wraps an existing Java PngReader handle, for example when
		/// GetObject meets one. The transfer argument says whether this wrapper takes over the
		/// given reference or only borrows it.
		/// </summary>
		protected PngReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CS1591

		// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/constructor[@name='PngReader' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe PngReader (global::Java.IO.File file) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object was created first and the runtime is
			// now building its managed peer. Returning early keeps one Java object per wrapper
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack only for this constructor call.
				// stackalloc needs the unsafe context the constructor declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The File wrapper's own handle is borrowed, with no new reference. A null file is
				// passed as a Java null, leaving any null check to the Java constructor.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// GetType() rather than typeof(PngReader) makes a managed subclass get an instance
				// of its own Java type, so Java virtual calls can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				// The handle must be adopted before FinishCreateInstance, which works on this
				// object. TransferLocalRef turns the returned local reference into one this
				// wrapper owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps the File wrapper, and so its handle, from being collected while the
				// borrowed handle is still in use by the Java constructor.
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/constructor[@name='PngReader' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PngReader (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the File constructor, for when the managed peer is being built
			// around an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream in a Java InputStream adapter. Reads the Java reader makes on
			// the adapter are forwarded into the managed Stream, so the Stream must stay readable
			// for as long as rows are read.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Only this call's local reference to the adapter is released. Any reference the
				// Java object kept for later reads is separate from it and unaffected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed Stream reachable until the Java constructor has returned, even
				// if the caller holds no other reference to it.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/constructor[@name='PngReader' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/InputStream;Z)V", "")]
		public unsafe PngReader (global::System.IO.Stream inputStream, bool shouldCloseStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors. When it is taken, shouldCloseStream is
			// not passed to any Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The adapter is created before the try, so the finally below can always delete its
			// local reference once it exists.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Arguments must follow the descriptor order, InputStream first, then boolean. The
				// flag travels by value as a JNI boolean.
				__args [1] = new JniArgumentValue (shouldCloseStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getChunksList() native method. Keeping it in a static field
		/// stops it from being collected while Java may still call through it.
		/// </summary>
		static Delegate cb_getChunksList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ChunksList. The runtime calls it by that name when it
		/// registers natives for a managed subclass, and it builds the delegate only on first use.
		/// </summary>
		static Delegate GetGetChunksListHandler ()
		{
			if (cb_getChunksList == null)
				cb_getChunksList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunksList);
			return cb_getChunksList;
		}

		/// <summary>
		/// Entry point when Java calls getChunksList() on an object backed by a managed subclass.
		/// The borrowed this reference is wrapped without taking ownership, the possibly overridden
		/// property runs, and a new local reference is returned as the Java result.
		/// </summary>
		static IntPtr n_GetChunksList (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChunksList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps only the parameterless Java getChunksList. The overload taking a boolean is exposed
		/// separately as GetChunksList(bool).
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunksList ChunksList {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getChunksList' and count(parameter)=0]"
			[Register ("getChunksList", "()Lar/com/norrarix/pngj/chunks/ChunksList;", "GetGetChunksListHandler")]
			get {
				// The key string joins the Java name and descriptor and must match the Register
				// attribute exactly. The returned reference is taken over by GetObject, and a Java
				// null yields null.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChunksList.()Lar/com/norrarix/pngj/chunks/ChunksList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getChunkseq, kept alive for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getChunkseq;
#pragma warning disable 0169
		static Delegate GetGetChunkseqHandler ()
		{
			if (cb_getChunkseq == null)
				cb_getChunkseq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChunkseq);
			return cb_getChunkseq;
		}

		/// <summary>
		/// Bridges Java calls of getChunkseq to the managed property. The result is handed back to
		/// Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetChunkseq (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Chunkseq);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the chunk-sequence reader the Java object reports, fetched anew through JNI on
		/// every access rather than cached.
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng Chunkseq {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getChunkseq' and count(parameter)=0]"
			[Register ("getChunkseq", "()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", "GetGetChunkseqHandler")]
			get {
				// A Java null result becomes a managed null. Otherwise the existing peer for that
				// Java object is reused if there is one.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChunkseq.()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getCurImgInfo, created on first registration.
		/// </summary>
		static Delegate cb_getCurImgInfo;
#pragma warning disable 0169
		static Delegate GetGetCurImgInfoHandler ()
		{
			if (cb_getCurImgInfo == null)
				cb_getCurImgInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurImgInfo);
			return cb_getCurImgInfo;
		}

		/// <summary>
		/// Bridge for getCurImgInfo. A managed override's ImageInfo is turned into a local
		/// reference that Java receives.
		/// </summary>
		static IntPtr n_GetCurImgInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurImgInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getCurImgInfo, a different Java method from getImgInfo behind ImgInfo. Both return
		/// ImageInfo, and nothing here ties the two results together.
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo CurImgInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getCurImgInfo' and count(parameter)=0]"
			[Register ("getCurImgInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetCurImgInfoHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurImgInfo.()Lar/com/norrarix/pngj/ImageInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for hasMoreRows, built with the marshal shape that returns a boolean.
		/// </summary>
		static Delegate cb_hasMoreRows;
#pragma warning disable 0169
		static Delegate GetHasMoreRowsHandler ()
		{
			if (cb_hasMoreRows == null)
				cb_hasMoreRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMoreRows);
			return cb_hasMoreRows;
		}

		/// <summary>
		/// Boolean results go back to Java directly as a JNI boolean, with no reference to create
		/// or free.
		/// </summary>
		static bool n_HasMoreRows (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMoreRows;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asked of the Java object on every access, never cached, so it reflects the reader's
		/// state at the moment of the call, such as right after a ReadRow.
		/// </summary>
		public virtual unsafe bool HasMoreRows {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='hasMoreRows' and count(parameter)=0]"
			[Register ("hasMoreRows", "()Z", "GetHasMoreRowsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasMoreRows.()Z", this, null);
			}
		}

		static Delegate cb_getImgInfo;
#pragma warning disable 0169
		static Delegate GetGetImgInfoHandler ()
		{
			if (cb_getImgInfo == null)
				cb_getImgInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImgInfo);
			return cb_getImgInfo;
		}

		/// <summary>
		/// Bridge for getImgInfo. It uses the same ownership rules as the other object-returning
		/// bridges: the this reference is borrowed and the result is a new local reference.
		/// </summary>
		static IntPtr n_GetImgInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImgInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getImgInfo. Each access crosses JNI and may build or look up a managed
		/// wrapper, so storing the result in a local spares the repeated calls inside loops.
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo ImgInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getImgInfo' and count(parameter)=0]"
			[Register ("getImgInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetImgInfoHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getImgInfo.()Lar/com/norrarix/pngj/ImageInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDone;
#pragma warning disable 0169
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDone);
			return cb_isDone;
		}

		/// <summary>
		/// Bridge for isDone, returning the managed property's value straight to Java.
		/// </summary>
		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDone;
		}
#pragma warning restore 0169

		/// <summary>
		/// Queried fresh on each access through the Java isDone method. It is independent of
		/// HasMoreRows on this side, so the two are separate calls with no shared cached value.
		/// </summary>
		public virtual unsafe bool IsDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='isDone' and count(parameter)=0]"
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDone.()Z", this, null);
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

		/// <summary>
		/// Bridge for isInterlaced, which lets a managed override supply the answer Java code gets.
		/// </summary>
		static bool n_IsInterlaced (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInterlaced;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual Java call, unlike the Interlaced property that reads the raw field. The two
		/// agree only as long as the Java method returns that field.
		/// </summary>
		public virtual unsafe bool IsInterlaced {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='isInterlaced' and count(parameter)=0]"
			[Register ("isInterlaced", "()Z", "GetIsInterlacedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInterlaced.()Z", this, null);
			}
		}

		static Delegate cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
			return cb_getMetadata;
		}

		/// <summary>
		/// Bridge for getMetadata, returning the managed property's object as a local reference.
		/// </summary>
		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Metadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access returns a wrapper for the Java metadata object the reader reports. A Java
		/// null becomes null.
		/// </summary>
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngMetadata Metadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getMetadata' and count(parameter)=0]"
			[Register ("getMetadata", "()Lar/com/norrarix/pngj/chunks/PngMetadata;", "GetGetMetadataHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.PngMetadata> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.()Lar/com/norrarix/pngj/chunks/PngMetadata;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSimpleDigestHex;
#pragma warning disable 0169
		static Delegate GetGetSimpleDigestHexHandler ()
		{
			if (cb_getSimpleDigestHex == null)
				cb_getSimpleDigestHex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleDigestHex);
			return cb_getSimpleDigestHex;
		}

		/// <summary>
		/// The managed string is copied into a new Java String, and a null string becomes a Java
		/// null.
		/// </summary>
		static IntPtr n_GetSimpleDigestHex (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleDigestHex);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result comes back as a Java String and is copied into a managed string.
		/// </summary>
		public virtual unsafe string SimpleDigestHex {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getSimpleDigestHex' and count(parameter)=0]"
			[Register ("getSimpleDigestHex", "()Ljava/lang/String;", "GetGetSimpleDigestHexHandler")]
			get {
				// GetString copies the characters and, through TransferLocalRef, releases the Java
				// reference. A Java null gives a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSimpleDigestHex.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Bridge for addChunkToSkip. The name is copied out of the Java string without taking
		/// ownership, since that reference belongs to the calling Java frame.
		/// </summary>
		static void n_AddChunkToSkip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkToSkip)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string chunkToSkip = JNIEnv.GetString (native_chunkToSkip, JniHandleOwnership.DoNotTransfer);
			__this.AddChunkToSkip (chunkToSkip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='addChunkToSkip' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addChunkToSkip", "(Ljava/lang/String;)V", "GetAddChunkToSkip_Ljava_lang_String_Handler")]
		public virtual unsafe void AddChunkToSkip (string chunkToSkip)
		{
			// A fresh Java String is made on each call and freed in finally, so repeated calls do
			// not accumulate local references. A null name is passed as a Java null.
			IntPtr native_chunkToSkip = JNIEnv.NewString (chunkToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunkToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addChunkToSkip.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chunkToSkip);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Bridge for close, which runs a managed subclass's Close when Java code closes the
		/// reader.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Implements Java.IO.ICloseable through the Java close method. It does not dispose
			// this managed wrapper, whose Java handle stays in place until Dispose or collection.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		static Delegate cb_createChunkSeqReader;
#pragma warning disable 0169
		static Delegate GetCreateChunkSeqReaderHandler ()
		{
			if (cb_createChunkSeqReader == null)
				cb_createChunkSeqReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateChunkSeqReader);
			return cb_createChunkSeqReader;
		}

		/// <summary>
		/// Bridge for createChunkSeqReader. It lets Java's own calls of this protected factory
		/// reach a managed override.
		/// </summary>
		static IntPtr n_CreateChunkSeqReader (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateChunkSeqReader ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='createChunkSeqReader' and count(parameter)=0]"
		[Register ("createChunkSeqReader", "()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", "GetCreateChunkSeqReaderHandler")]
		protected virtual unsafe global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng CreateChunkSeqReader ()
		{
			// Protected hook. A managed subclass can override it to supply its own
			// ChunkSeqReaderPng, and calling base reaches the Java implementation rather than the
			// override.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ChunkSeqReaderPng> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createChunkSeqReader.()Lar/com/norrarix/pngj/ChunkSeqReaderPng;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createLineSet_ZIII;
#pragma warning disable 0169
		static Delegate GetCreateLineSet_ZIIIHandler ()
		{
			if (cb_createLineSet_ZIII == null)
				cb_createLineSet_ZIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIII_L) n_CreateLineSet_ZIII);
			return cb_createLineSet_ZIII;
		}

		/// <summary>
		/// Bridge for createLineSet. The four primitive arguments arrive already unpacked and are
		/// passed on in the same order.
		/// </summary>
		static IntPtr n_CreateLineSet_ZIII (IntPtr jnienv, IntPtr native__this, bool singleCursor, int nlines, int noffset, int step)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLineSet (singleCursor, nlines, noffset, step));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='createLineSet' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("createLineSet", "(ZIII)Lar/com/norrarix/pngj/IImageLineSet;", "GetCreateLineSet_ZIIIHandler")]
		protected virtual unsafe global::AR.Com.Norrarix.Pngj.IImageLineSet CreateLineSet (bool singleCursor, int nlines, int noffset, int step)
		{
			// Arguments are packed in Java parameter order (boolean, int, int, int) to match
			// (ZIII). The three ints share a type, so swapping nlines, noffset or step would
			// compile yet pass wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (singleCursor);
			__args [1] = new JniArgumentValue (nlines);
			__args [2] = new JniArgumentValue (noffset);
			__args [3] = new JniArgumentValue (step);
			// A Java null result becomes null. Otherwise the interface wrapper forwards
			// IImageLineSet calls to the Java object.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createLineSet.(ZIII)Lar/com/norrarix/pngj/IImageLineSet;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_dontSkipChunk_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDontSkipChunk_Ljava_lang_String_Handler ()
		{
			if (cb_dontSkipChunk_Ljava_lang_String_ == null)
				cb_dontSkipChunk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DontSkipChunk_Ljava_lang_String_);
			return cb_dontSkipChunk_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for dontSkipChunk. The parameter keeps the chunkToSkip name even though the
		/// method removes a name from skipping.
		/// </summary>
		static void n_DontSkipChunk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkToSkip)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string chunkToSkip = JNIEnv.GetString (native_chunkToSkip, JniHandleOwnership.DoNotTransfer);
			__this.DontSkipChunk (chunkToSkip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='dontSkipChunk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("dontSkipChunk", "(Ljava/lang/String;)V", "GetDontSkipChunk_Ljava_lang_String_Handler")]
		public virtual unsafe void DontSkipChunk (string chunkToSkip)
		{
			// Same string handling as AddChunkToSkip: a temporary Java String is made per call and
			// freed in finally, and null goes through as a Java null.
			IntPtr native_chunkToSkip = JNIEnv.NewString (chunkToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunkToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dontSkipChunk.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chunkToSkip);
			}
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		/// <summary>
		/// Bridge for end, so Java calls can reach a managed override of End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			// Plain void call with no arguments. Any exception the Java method throws surfaces
			// here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("end.()V", this, null);
		}

		static Delegate cb_getChunksList_Z;
#pragma warning disable 0169
		static Delegate GetGetChunksList_ZHandler ()
		{
			if (cb_getChunksList_Z == null)
				cb_getChunksList_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetChunksList_Z);
			return cb_getChunksList_Z;
		}

		/// <summary>
		/// Bridge for the boolean overload of getChunksList. It shares the Java name with the
		/// ChunksList property but has its own descriptor and delegate.
		/// </summary>
		static IntPtr n_GetChunksList_Z (IntPtr jnienv, IntPtr native__this, bool forceLoadingOfFirstChunks)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChunksList (forceLoadingOfFirstChunks));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='getChunksList' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getChunksList", "(Z)Lar/com/norrarix/pngj/chunks/ChunksList;", "GetGetChunksList_ZHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.Chunks.ChunksList GetChunksList (bool forceLoadingOfFirstChunks)
		{
			// The flag is passed as a JNI boolean. It selects the (Z) overload, which is distinct
			// from the parameterless one the ChunksList property calls.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceLoadingOfFirstChunks);
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunksList> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChunksList.(Z)Lar/com/norrarix/pngj/chunks/ChunksList;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_loadAllInterlaced_III;
#pragma warning disable 0169
		static Delegate GetLoadAllInterlaced_IIIHandler ()
		{
			if (cb_loadAllInterlaced_III == null)
				cb_loadAllInterlaced_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_LoadAllInterlaced_III);
			return cb_loadAllInterlaced_III;
		}

		/// <summary>
		/// Bridge for loadAllInterlaced. The three ints are passed through unchanged and in order.
		/// </summary>
		static void n_LoadAllInterlaced_III (IntPtr jnienv, IntPtr native__this, int nRows, int rowOffset, int rowStep)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAllInterlaced (nRows, rowOffset, rowStep);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='loadAllInterlaced' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("loadAllInterlaced", "(III)V", "GetLoadAllInterlaced_IIIHandler")]
		protected virtual unsafe void LoadAllInterlaced (int nRows, int rowOffset, int rowStep)
		{
			// Packed to match (III): row count, then offset, then step. For example, nRows 5,
			// rowOffset 0 and rowStep 2 fill slots 0, 1 and 2 with the values 5, 0 and 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nRows);
			__args [1] = new JniArgumentValue (rowOffset);
			__args [2] = new JniArgumentValue (rowStep);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadAllInterlaced.(III)V", this, __args);
		}

		static Delegate cb_prepareSimpleDigestComputation;
#pragma warning disable 0169
		static Delegate GetPrepareSimpleDigestComputationHandler ()
		{
			if (cb_prepareSimpleDigestComputation == null)
				cb_prepareSimpleDigestComputation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrepareSimpleDigestComputation);
			return cb_prepareSimpleDigestComputation;
		}

		/// <summary>
		/// Bridge for prepareSimpleDigestComputation.
		/// </summary>
		static void n_PrepareSimpleDigestComputation (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareSimpleDigestComputation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='prepareSimpleDigestComputation' and count(parameter)=0]"
		[Register ("prepareSimpleDigestComputation", "()V", "GetPrepareSimpleDigestComputationHandler")]
		public virtual unsafe void PrepareSimpleDigestComputation ()
		{
			// Void call with no arguments. Its effect, if any, on what SimpleDigestHex later
			// returns is decided by the Java code alone.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("prepareSimpleDigestComputation.()V", this, null);
		}

		static Delegate cb_readFirstChunks;
#pragma warning disable 0169
		static Delegate GetReadFirstChunksHandler ()
		{
			if (cb_readFirstChunks == null)
				cb_readFirstChunks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadFirstChunks);
			return cb_readFirstChunks;
		}

		/// <summary>
		/// Bridge for readFirstChunks, the protected step a subclass may override.
		/// </summary>
		static void n_ReadFirstChunks (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadFirstChunks ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readFirstChunks' and count(parameter)=0]"
		[Register ("readFirstChunks", "()V", "GetReadFirstChunksHandler")]
		protected virtual unsafe void ReadFirstChunks ()
		{
			// Protected, so it is reachable only from subclasses here. Calling base from an
			// override runs the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("readFirstChunks.()V", this, null);
		}

		static Delegate cb_readRow;
#pragma warning disable 0169
		static Delegate GetReadRowHandler ()
		{
			if (cb_readRow == null)
				cb_readRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRow);
			return cb_readRow;
		}

		/// <summary>
		/// Bridge for the parameterless readRow. The IImageLine the override returns is converted
		/// to a local reference.
		/// </summary>
		static IntPtr n_ReadRow (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadRow ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readRow' and count(parameter)=0]"
		[Register ("readRow", "()Lar/com/norrarix/pngj/IImageLine;", "GetReadRowHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.IImageLine ReadRow ()
		{
			// Returns the row as an IImageLine wrapper, looked up or created through GetObject for
			// each call.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readRow.()Lar/com/norrarix/pngj/IImageLine;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readRow_I;
#pragma warning disable 0169
		static Delegate GetReadRow_IHandler ()
		{
			if (cb_readRow_I == null)
				cb_readRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadRow_I);
			return cb_readRow_I;
		}

		/// <summary>
		/// Bridge for readRow(int). The row index arrives as a plain int.
		/// </summary>
		static IntPtr n_ReadRow_I (IntPtr jnienv, IntPtr native__this, int nrow)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadRow (nrow));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readRow", "(I)Lar/com/norrarix/pngj/IImageLine;", "GetReadRow_IHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.IImageLine ReadRow (int nrow)
		{
			// The index is passed as-is. This side does no bounds check, so an out-of-range row is
			// handled entirely by the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nrow);
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLine> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readRow.(I)Lar/com/norrarix/pngj/IImageLine;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readRows;
#pragma warning disable 0169
		static Delegate GetReadRowsHandler ()
		{
			if (cb_readRows == null)
				cb_readRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRows);
			return cb_readRows;
		}

		/// <summary>
		/// Bridge for the parameterless readRows.
		/// </summary>
		static IntPtr n_ReadRows (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadRows ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readRows' and count(parameter)=0]"
		[Register ("readRows", "()Lar/com/norrarix/pngj/IImageLineSet;", "GetReadRowsHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.IImageLineSet ReadRows ()
		{
			// Calls the no-argument Java readRows. The three-int overload below is a separate Java
			// method with its own cached callback.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readRows.()Lar/com/norrarix/pngj/IImageLineSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readRows_III;
#pragma warning disable 0169
		static Delegate GetReadRows_IIIHandler ()
		{
			if (cb_readRows_III == null)
				cb_readRows_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_ReadRows_III);
			return cb_readRows_III;
		}

		/// <summary>
		/// Bridge for readRows(int,int,int), passing the three ints through in order.
		/// </summary>
		static IntPtr n_ReadRows_III (IntPtr jnienv, IntPtr native__this, int nRows, int rowOffset, int rowStep)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadRows (nRows, rowOffset, rowStep));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readRows' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("readRows", "(III)Lar/com/norrarix/pngj/IImageLineSet;", "GetReadRows_IIIHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.IImageLineSet ReadRows (int nRows, int rowOffset, int rowStep)
		{
			// Packed as nRows, rowOffset, rowStep to match (III). With 10, 0 and 3, Java receives
			// 10 as the count, 0 as the offset and 3 as the step, in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nRows);
			__args [1] = new JniArgumentValue (rowOffset);
			__args [2] = new JniArgumentValue (rowStep);
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSet> (_members.InstanceMethods.InvokeVirtualObjectMethod ("readRows.(III)Lar/com/norrarix/pngj/IImageLineSet;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readSkippingAllRows;
#pragma warning disable 0169
		static Delegate GetReadSkippingAllRowsHandler ()
		{
			if (cb_readSkippingAllRows == null)
				cb_readSkippingAllRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadSkippingAllRows);
			return cb_readSkippingAllRows;
		}

		/// <summary>
		/// Bridge for readSkippingAllRows.
		/// </summary>
		static void n_ReadSkippingAllRows (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadSkippingAllRows ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='readSkippingAllRows' and count(parameter)=0]"
		[Register ("readSkippingAllRows", "()V", "GetReadSkippingAllRowsHandler")]
		public virtual unsafe void ReadSkippingAllRows ()
		{
			// Void call with no arguments, made directly on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("readSkippingAllRows.()V", this, null);
		}

		static Delegate cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_;
#pragma warning disable 0169
		static Delegate GetSetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_Handler ()
		{
			if (cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ == null)
				cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_);
			return cb_setChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_;
		}

		/// <summary>
		/// Bridge for setChunkLoadBehaviour. The argument is borrowed from Java (DoNotTransfer) and
		/// wrapped, so the override receives a managed ChunkLoadBehaviour peer.
		/// </summary>
		static void n_SetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkLoadBehaviour)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour chunkLoadBehaviour = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour> (native_chunkLoadBehaviour, JniHandleOwnership.DoNotTransfer);
			__this.SetChunkLoadBehaviour (chunkLoadBehaviour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setChunkLoadBehaviour' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.chunks.ChunkLoadBehaviour']]"
		[Register ("setChunkLoadBehaviour", "(Lar/com/norrarix/pngj/chunks/ChunkLoadBehaviour;)V", "GetSetChunkLoadBehaviour_Lar_com_norrarix_pngj_chunks_ChunkLoadBehaviour_Handler")]
		public virtual unsafe void SetChunkLoadBehaviour (global::AR.Com.Norrarix.Pngj.Chunks.ChunkLoadBehaviour chunkLoadBehaviour)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The wrapper's own handle is passed with no new reference, and null becomes a
				// Java null. KeepAlive in finally keeps the wrapper, and so its handle, valid
				// until the call returns.
				__args [0] = new JniArgumentValue ((chunkLoadBehaviour == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunkLoadBehaviour).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChunkLoadBehaviour.(Lar/com/norrarix/pngj/chunks/ChunkLoadBehaviour;)V", this, __args);
			} finally {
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

		/// <summary>
		/// Bridge for setChunksToSkip. The Java String[] is copied into a managed array, and after
		/// the override runs its contents are copied back, so element changes made by the override
		/// reach the Java array.
		/// </summary>
		static void n_SetChunksToSkip_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunksToSkip)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the array reference belongs to the calling Java frame. A Java
			// null array gives a null managed array, and the copy-back below is then skipped.
			string[] chunksToSkip = (string[]) JNIEnv.GetArray (native_chunksToSkip, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetChunksToSkip (chunksToSkip);
			if (chunksToSkip != null)
				JNIEnv.CopyArray (chunksToSkip, native_chunksToSkip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setChunksToSkip' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("setChunksToSkip", "([Ljava/lang/String;)V", "GetSetChunksToSkip_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetChunksToSkip (params string[] chunksToSkip)
		{
			// NewArray copies the managed strings into a new Java String[] that lives only for
			// this call. With params, a call with no arguments passes an empty array.
			IntPtr native_chunksToSkip = JNIEnv.NewArray (chunksToSkip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chunksToSkip);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChunksToSkip.([Ljava/lang/String;)V", this, __args);
			} finally {
				// The copy-back and delete are done only for a non-null array. Then any element
				// changes the Java method made appear in the caller's array, and the temporary
				// Java array is freed even if the call threw.
				if (chunksToSkip != null) {
					JNIEnv.CopyArray (native_chunksToSkip, chunksToSkip);
					JNIEnv.DeleteLocalRef (native_chunksToSkip);
				}
				global::System.GC.KeepAlive (chunksToSkip);
			}
		}

		static Delegate cb_setCrcCheckDisabled;
#pragma warning disable 0169
		static Delegate GetSetCrcCheckDisabledHandler ()
		{
			if (cb_setCrcCheckDisabled == null)
				cb_setCrcCheckDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetCrcCheckDisabled);
			return cb_setCrcCheckDisabled;
		}

		/// <summary>
		/// Bridge for setCrcCheckDisabled.
		/// </summary>
		static void n_SetCrcCheckDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCrcCheckDisabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setCrcCheckDisabled' and count(parameter)=0]"
		[Register ("setCrcCheckDisabled", "()V", "GetSetCrcCheckDisabledHandler")]
		public virtual unsafe void SetCrcCheckDisabled ()
		{
			// Takes no flag. It only ever invokes the Java setCrcCheckDisabled, and nothing on
			// this side records the change.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCrcCheckDisabled.()V", this, null);
		}

		static Delegate cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_;
#pragma warning disable 0169
		static Delegate GetSetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_Handler ()
		{
			if (cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ == null)
				cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_);
			return cb_setErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_;
		}

		/// <summary>
		/// Bridge for setErrorBehaviour. The borrowed ErrorBehaviour reference is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_SetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_ (IntPtr jnienv, IntPtr native__this, IntPtr native_er)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AR.Com.Norrarix.Pngj.ErrorBehaviour er = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (native_er, JniHandleOwnership.DoNotTransfer);
			__this.SetErrorBehaviour (er);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setErrorBehaviour' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ErrorBehaviour']]"
		[Register ("setErrorBehaviour", "(Lar/com/norrarix/pngj/ErrorBehaviour;)V", "GetSetErrorBehaviour_Lar_com_norrarix_pngj_ErrorBehaviour_Handler")]
		public virtual unsafe void SetErrorBehaviour (global::AR.Com.Norrarix.Pngj.ErrorBehaviour er)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle borrowed from the wrapper, with null passed as a Java null. Unlike the
				// ErrorBehaviour property setter, this runs the Java method rather than writing
				// the field directly.
				__args [0] = new JniArgumentValue ((er == null) ? IntPtr.Zero : ((global::Java.Lang.Object) er).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setErrorBehaviour.(Lar/com/norrarix/pngj/ErrorBehaviour;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (er);
			}
		}

		static Delegate cb_setLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_;
#pragma warning disable 0169
		static Delegate GetSetLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_Handler ()
		{
			if (cb_setLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_ == null)
				cb_setLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_);
			return cb_setLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_;
		}

		/// <summary>
		/// Bridge for setLineSetFactory. The factory arrives as a borrowed reference and is wrapped
		/// as an IImageLineSetFactory.
		/// </summary>
		static void n_SetLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AR.Com.Norrarix.Pngj.IImageLineSetFactory factory = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineSetFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			__this.SetLineSetFactory (factory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setLineSetFactory' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.IImageLineSetFactory']]"
		[Register ("setLineSetFactory", "(Lar/com/norrarix/pngj/IImageLineSetFactory;)V", "GetSetLineSetFactory_Lar_com_norrarix_pngj_IImageLineSetFactory_Handler")]
		public virtual unsafe void SetLineSetFactory (global::AR.Com.Norrarix.Pngj.IImageLineSetFactory factory)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A factory implemented in managed code is still a Java.Lang.Object here, so its
				// Handle is what Java receives. A null factory goes through as a Java null.
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLineSetFactory.(Lar/com/norrarix/pngj/IImageLineSetFactory;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (factory);
			}
		}

		static Delegate cb_setMaxBytesMetadata_J;
#pragma warning disable 0169
		static Delegate GetSetMaxBytesMetadata_JHandler ()
		{
			if (cb_setMaxBytesMetadata_J == null)
				cb_setMaxBytesMetadata_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxBytesMetadata_J);
			return cb_setMaxBytesMetadata_J;
		}

		/// <summary>
		/// Bridge for setMaxBytesMetadata. The JNI long maps to a C# long with no narrowing.
		/// </summary>
		static void n_SetMaxBytesMetadata_J (IntPtr jnienv, IntPtr native__this, long maxBytesMetadata)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxBytesMetadata (maxBytesMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setMaxBytesMetadata' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMaxBytesMetadata", "(J)V", "GetSetMaxBytesMetadata_JHandler")]
		public virtual unsafe void SetMaxBytesMetadata (long maxBytesMetadata)
		{
			// Descriptor J, so the 64-bit value passes through unchanged. No range check is made
			// on this side, so zero or negative values go to Java as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxBytesMetadata);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxBytesMetadata.(J)V", this, __args);
		}

		static Delegate cb_setMaxTotalBytesRead_J;
#pragma warning disable 0169
		static Delegate GetSetMaxTotalBytesRead_JHandler ()
		{
			if (cb_setMaxTotalBytesRead_J == null)
				cb_setMaxTotalBytesRead_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxTotalBytesRead_J);
			return cb_setMaxTotalBytesRead_J;
		}

		/// <summary>
		/// Bridge for setMaxTotalBytesRead.
		/// </summary>
		static void n_SetMaxTotalBytesRead_J (IntPtr jnienv, IntPtr native__this, long maxTotalBytesToRead)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxTotalBytesRead (maxTotalBytesToRead);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setMaxTotalBytesRead' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMaxTotalBytesRead", "(J)V", "GetSetMaxTotalBytesRead_JHandler")]
		public virtual unsafe void SetMaxTotalBytesRead (long maxTotalBytesToRead)
		{
			// Passed as a 64-bit Java long. A value such as MaxTotalBytesReadDefault, which
			// exceeds no int range, is still sent as a long because of the J descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxTotalBytesToRead);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxTotalBytesRead.(J)V", this, __args);
		}

		static Delegate cb_setShouldCloseStream_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldCloseStream_ZHandler ()
		{
			if (cb_setShouldCloseStream_Z == null)
				cb_setShouldCloseStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldCloseStream_Z);
			return cb_setShouldCloseStream_Z;
		}

		/// <summary>
		/// Bridge for setShouldCloseStream.
		/// </summary>
		static void n_SetShouldCloseStream_Z (IntPtr jnienv, IntPtr native__this, bool shouldCloseStream)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShouldCloseStream (shouldCloseStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setShouldCloseStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldCloseStream", "(Z)V", "GetSetShouldCloseStream_ZHandler")]
		public virtual unsafe void SetShouldCloseStream (bool shouldCloseStream)
		{
			// Sends the flag as a JNI boolean to the Java setter. No managed state records it, so
			// the stream-taking constructor's flag and this call both act only on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shouldCloseStream);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setShouldCloseStream.(Z)V", this, __args);
		}

		static Delegate cb_setSkipChunkMaxSize_J;
#pragma warning disable 0169
		static Delegate GetSetSkipChunkMaxSize_JHandler ()
		{
			if (cb_setSkipChunkMaxSize_J == null)
				cb_setSkipChunkMaxSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSkipChunkMaxSize_J);
			return cb_setSkipChunkMaxSize_J;
		}

		/// <summary>
		/// Bridge for setSkipChunkMaxSize.
		/// </summary>
		static void n_SetSkipChunkMaxSize_J (IntPtr jnienv, IntPtr native__this, long skipChunkMaxSize)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSkipChunkMaxSize (skipChunkMaxSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='setSkipChunkMaxSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSkipChunkMaxSize", "(J)V", "GetSetSkipChunkMaxSize_JHandler")]
		public virtual unsafe void SetSkipChunkMaxSize (long skipChunkMaxSize)
		{
			// The size limit is passed as a Java long. This wrapper does not compare it with
			// MaxChunkSizeSkip or any other bound.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (skipChunkMaxSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSkipChunkMaxSize.(J)V", this, __args);
		}

		static Delegate cb_toStringCompact;
#pragma warning disable 0169
		static Delegate GetToStringCompactHandler ()
		{
			if (cb_toStringCompact == null)
				cb_toStringCompact = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToStringCompact);
			return cb_toStringCompact;
		}

		/// <summary>
		/// Bridge for toStringCompact. The managed result is copied into a new Java String, and
		/// null becomes a Java null.
		/// </summary>
		static IntPtr n_ToStringCompact (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReader __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToStringCompact ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReader']/method[@name='toStringCompact' and count(parameter)=0]"
		[Register ("toStringCompact", "()Ljava/lang/String;", "GetToStringCompactHandler")]
		public virtual unsafe string ToStringCompact ()
		{
			// Copies the Java String into a managed string and frees the local reference. A Java
			// null gives a null string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toStringCompact.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member cache keyed by the Java class name. Every constructor and InvokeVirtual call
		/// above goes through it, and class_ref reads its class reference, so the name must match
		/// the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngReader", typeof (PngReader));
	}
}
