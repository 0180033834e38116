/*
 * Exposes a Java image-description object to C# through JNI, holding no managed state of its own
 * beyond the shared static _members lookup table. Each property getter and setter reads or writes
 * the matching Java instance field by name and JNI type code, so every access crosses into the
 * Java runtime. Methods such as TotalPixels, ToStringBrief and WithSize invoke the Java virtual
 * method. Each has an n_ callback with a Get…Handler that returns a cached delegate, so Java calls
 * on a C# subclass come back into the C# overrides. The public constructors create the Java object
 * unless a Java peer already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is generated for this type. The Java class
	/// ar/com/norrarix/pngj/ImageInfo must already exist in the bound library at run time.
	/// </summary>
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ImageInfo", DoNotGenerateAcw=true)]
	public class ImageInfo : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties this constant to the Java static field MAX_COLS_ROW; the
		/// value is fixed here, so it must be kept equal to the Java side by hand.
		/// </summary>
		[Register ("MAX_COLS_ROW")]
		public const int MaxColsRow = 16777216;

		/// <summary>
		/// Shared by every instance and method in this class; it caches field and method IDs per
		/// name-and-signature key, and passing typeof (ImageInfo) lets it tell this exact type
		/// apart from C# subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/ImageInfo", typeof (ImageInfo));

		[global::Android.Runtime.Register ("alpha")]
		public bool Alpha {
			get {
				return _members.InstanceFields.GetBooleanValue ("alpha.Z", this);
			}
			set {
				// Writing a field through JNI runs no Java code, so this setter updates only
				// alpha; no range check is made, and related fields such as Channels or
				// BytesPerRow keep their old values.
				_members.InstanceFields.SetValue ("alpha.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("bitDepth")]
		public int BitDepth {
			get {
				return _members.InstanceFields.GetInt32Value ("bitDepth.I", this);
			}
			set {
				// Any int is accepted here and stored as is, for example 3, which the Java code
				// may not expect.
				_members.InstanceFields.SetValue ("bitDepth.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bitspPixel")]
		public int BitspPixel {
			get {
				return _members.InstanceFields.GetInt32Value ("bitspPixel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bitspPixel.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bytesPerRow")]
		public int BytesPerRow {
			get {
				return _members.InstanceFields.GetInt32Value ("bytesPerRow.I", this);
			}
			set {
				// The setter writes only bytesPerRow; nothing here checks it against Cols or the
				// other sizes.
				_members.InstanceFields.SetValue ("bytesPerRow.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("bytesPixel")]
		public int BytesPixel {
			get {
				return _members.InstanceFields.GetInt32Value ("bytesPixel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bytesPixel.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("channels")]
		public int Channels {
			get {
				return _members.InstanceFields.GetInt32Value ("channels.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("channels.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("cols")]
		public int Cols {
			get {
				return _members.InstanceFields.GetInt32Value ("cols.I", this);
			}
			set {
				// Only cols is written here. For example, setting 100 leaves BytesPerRow and
				// SamplesPerRow unchanged; WithSize asks the Java side for an object with a new
				// size instead.
				_members.InstanceFields.SetValue ("cols.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("greyscale")]
		public bool Greyscale {
			get {
				return _members.InstanceFields.GetBooleanValue ("greyscale.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("greyscale.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("indexed")]
		public bool Indexed {
			get {
				return _members.InstanceFields.GetBooleanValue ("indexed.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("indexed.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("packed")]
		public bool Packed {
			get {
				return _members.InstanceFields.GetBooleanValue ("packed.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("packed.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("rows")]
		public int Rows {
			get {
				return _members.InstanceFields.GetInt32Value ("rows.I", this);
			}
			set {
				// Rows is written alone, like Cols; Java methods that read rows see the new value
				// on their next call.
				_members.InstanceFields.SetValue ("rows.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("samplesPerRow")]
		public int SamplesPerRow {
			get {
				return _members.InstanceFields.GetInt32Value ("samplesPerRow.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("samplesPerRow.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("samplesPerRowPacked")]
		public int SamplesPerRowPacked {
			get {
				return _members.InstanceFields.GetInt32Value ("samplesPerRowPacked.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("samplesPerRowPacked.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the raw JNI handle of the Java class, looked up through _members, for
				// code that needs a jclass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The Java.Lang.Object base uses this table for its own field and method lookups on
			// this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares the runtime type with this class and type when it decides
			// whether a call can dispatch virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists; transfer says whether
		/// this wrapper takes ownership of that reference and must release it.
		/// </summary>
		protected ImageInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getTotalPixels;
#pragma warning disable 0169
		static Delegate GetGetTotalPixelsHandler ()
		{
			// The delegate is built on first request and then reused, so later registrations of
			// the same callback create no new delegate.
			if (cb_getTotalPixels == null)
				cb_getTotalPixels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalPixels);
			return cb_getTotalPixels;
		}

		static long n_GetTotalPixels (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java when a registered C# subclass is the receiver. It finds the managed
			// peer without taking ownership of the borrowed reference, then reads the virtual
			// property so any override runs.
			global::AR.Com.Norrarix.Pngj.ImageInfo __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalPixels;
		}
#pragma warning restore 0169

		public virtual unsafe long TotalPixels {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/method[@name='getTotalPixels' and count(parameter)=0]"
			[Register ("getTotalPixels", "()J", "GetGetTotalPixelsHandler")]
			get {
				// The ID key joins the Java method name and its JNI signature; ()J means no
				// arguments and a long result.
				const string __id = "getTotalPixels.()J";
				try {
					// Virtual dispatch happens on the Java side, and args is null because the
					// method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTotalRawBytes;
#pragma warning disable 0169
		static Delegate GetGetTotalRawBytesHandler ()
		{
			if (cb_getTotalRawBytes == null)
				cb_getTotalRawBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalRawBytes);
			return cb_getTotalRawBytes;
		}

		static long n_GetTotalRawBytes (IntPtr jnienv, IntPtr native__this)
		{
			// As in n_GetTotalPixels, the virtual TotalRawBytes property is read so that a C#
			// override answers the Java caller.
			global::AR.Com.Norrarix.Pngj.ImageInfo __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalRawBytes;
		}
#pragma warning restore 0169

		public virtual unsafe long TotalRawBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/method[@name='getTotalRawBytes' and count(parameter)=0]"
			[Register ("getTotalRawBytes", "()J", "GetGetTotalRawBytesHandler")]
			get {
				const string __id = "getTotalRawBytes.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/constructor[@name='ImageInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(IIIZ)V", "")]
		public unsafe ImageInfo (int cols, int rows, int bitdepth, bool alpha) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was called with a zero handle, so a non-zero value here means a Java-side
			// construction has already attached this peer; creating a second Java object would
			// orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIIZ)V";
			try {
				// The four values must stay in the order of the (IIIZ)V signature: cols, rows,
				// bitdepth, alpha. The buffer is on the stack and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (cols);
				__args [1] = new JniArgumentValue (rows);
				__args [2] = new JniArgumentValue (bitdepth);
				__args [3] = new JniArgumentValue (alpha);
				// GetType() is passed so that a C# subclass gets its own Java class instead of the
				// plain ImageInfo class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// The handle is bound before FinishCreateInstance, so a Java constructor that
				// calls back into a virtual method can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/constructor[@name='ImageInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(IIIZZZ)V", "")]
		public unsafe ImageInfo (int cols, int rows, int bitdepth, bool alpha, bool grayscale, bool indexed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIIZZZ)V";
			try {
				// Six arguments matching (IIIZZZ)V; the fifth is the grayscale flag, and it feeds
				// the Java field read by Greyscale.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (cols);
				__args [1] = new JniArgumentValue (rows);
				__args [2] = new JniArgumentValue (bitdepth);
				__args [3] = new JniArgumentValue (alpha);
				__args [4] = new JniArgumentValue (grayscale);
				__args [5] = new JniArgumentValue (indexed);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_toStringBrief;
#pragma warning disable 0169
		static Delegate GetToStringBriefHandler ()
		{
			if (cb_toStringBrief == null)
				cb_toStringBrief = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToStringBrief);
			return cb_toStringBrief;
		}

		static IntPtr n_ToStringBrief (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageInfo __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A C# override's string is copied into a new Java string, and its local reference is
			// returned to the JNI caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToStringBrief ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/method[@name='toStringBrief' and count(parameter)=0]"
		[Register ("toStringBrief", "()Ljava/lang/String;", "GetToStringBriefHandler")]
		public virtual unsafe string ToStringBrief ()
		{
			const string __id = "toStringBrief.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the Java local reference after copying.
				// A null Java result still comes back as null despite the null-forgiving operator.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_toStringDetail;
#pragma warning disable 0169
		static Delegate GetToStringDetailHandler ()
		{
			if (cb_toStringDetail == null)
				cb_toStringDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToStringDetail);
			return cb_toStringDetail;
		}

		static IntPtr n_ToStringDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.ImageInfo __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Mirrors n_ToStringBrief: it runs the virtual ToStringDetail and hands Java a new
			// local string.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToStringDetail ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/method[@name='toStringDetail' and count(parameter)=0]"
		[Register ("toStringDetail", "()Ljava/lang/String;", "GetToStringDetailHandler")]
		public virtual unsafe string ToStringDetail ()
		{
			const string __id = "toStringDetail.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_withSize_II;
#pragma warning disable 0169
		static Delegate GetWithSize_IIHandler ()
		{
			if (cb_withSize_II == null)
				cb_withSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_WithSize_II);
			return cb_withSize_II;
		}

		static IntPtr n_WithSize_II (IntPtr jnienv, IntPtr native__this, int cols, int rows)
		{
			global::AR.Com.Norrarix.Pngj.ImageInfo __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The returned ImageInfo goes back to Java as a new local reference; a null result
			// becomes a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithSize (cols, rows));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ImageInfo']/method[@name='withSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("withSize", "(II)Lar/com/norrarix/pngj/ImageInfo;", "GetWithSize_IIHandler")]
		public virtual unsafe global::AR.Com.Norrarix.Pngj.ImageInfo WithSize (int cols, int rows)
		{
			const string __id = "withSize.(II)Lar/com/norrarix/pngj/ImageInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument order cols, rows must match the (II) in the signature; swapping
				// them would silently swap the dimensions.
				__args [0] = new JniArgumentValue (cols);
				__args [1] = new JniArgumentValue (rows);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject returns the existing peer if the Java object already has one;
				// otherwise it wraps the reference and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
