/*
 * Exposes a Java APNG-aware PNG reader class to C#, layered on PngReaderByte. Each property and
 * method forwards through JNI to the Java method with the matching signature, using the `_members`
 * lookup table shared by the whole class. For each member there is also a cached delegate, a
 * handler getter named in its Register attribute, and an `n_` callback, so that Java calls reach a
 * managed override. The public constructors create the Java object from a File or a .NET Stream
 * and bind the new handle to this managed object, while the protected one wraps a Java reference
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/PngReaderApng", DoNotGenerateAcw=true)]
	public class PngReaderApng : global::AR.Com.Norrarix.Pngj.PngReaderByte {
		/// <summary>
		/// Holds the JNI class and method lookups for the Java class named here. Every member
		/// resolves its Java method through this one instance, using a "name.(signature)" string as
		/// the key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/PngReaderApng", typeof (PngReaderApng));

		/// <summary>
		/// Returns the raw JNI class handle for this Java type, which is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class lookup table, so base-class binding code looks methods up against
		/// this Java class and not against PngReaderByte's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base binding code which Java class and
			// managed type this level of the hierarchy stands for; each subclass overrides both
			// with its own values.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected PngReaderApng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/constructor[@name='PngReaderApng' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe PngReaderApng (global::Java.IO.File file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set here means the Java object already exists, for example when Java
			// created it first and a managed peer is now being built. In that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is passed to Java as a null reference rather than rejected here, so
				// the Java constructor decides what happens.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Creation is split into start and finish steps. SetHandle binds the new local
				// reference to this object in between, so this managed object owns the Java peer
				// before the constructor work finishes. GetType() is passed so that a managed
				// subclass is created as its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps `file`, and so its Java reference, from being collected while the call
				// that uses its handle is still running.
				global::System.GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/constructor[@name='PngReaderApng' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PngReaderApng (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a Java InputStream local reference. That reference serves
			// only this call and is deleted in the finally block, whether or not construction
			// succeeds.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Filled on the first request for the handler and then reused for later requests.
		/// </summary>
		static Delegate? cb_getApngNumFrames;
#pragma warning disable 0169
		/// <summary>
		/// Named in ApngNumFrames' Register attribute. It supplies the native entry point Java uses
		/// when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetApngNumFramesHandler ()
		{
			if (cb_getApngNumFrames == null)
				cb_getApngNumFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetApngNumFrames);
			return cb_getApngNumFrames;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer for `native__this` without taking ownership
		/// of that reference, then reads ApngNumFrames, which runs any managed override.
		/// </summary>
		static int n_GetApngNumFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ApngNumFrames;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='getApngNumFrames' and count(parameter)=0]"
		public unsafe virtual int ApngNumFrames {
			[Register ("getApngNumFrames", "()I", "GetGetApngNumFramesHandler")]
			get {
				const string __id = "getApngNumFrames.()I";
				// A virtual invoke, so an override in a Java subclass runs too. The Java int is
				// returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getApngNumPlays;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler getters, here for ApngNumPlays.
		/// </summary>
		static Delegate GetGetApngNumPlaysHandler ()
		{
			if (cb_getApngNumPlays == null)
				cb_getApngNumPlays = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetApngNumPlays);
			return cb_getApngNumPlays;
		}

		static int n_GetApngNumPlays (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value of ApngNumPlays to the Java caller as a Java int.
			return __this.ApngNumPlays;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='getApngNumPlays' and count(parameter)=0]"
		public unsafe virtual int ApngNumPlays {
			[Register ("getApngNumPlays", "()I", "GetGetApngNumPlaysHandler")]
			get {
				const string __id = "getApngNumPlays.()I";
				// Forwards to the Java getter and returns its int unchanged, with no range check
				// on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFrameNum;
#pragma warning disable 0169
		static Delegate GetGetFrameNumHandler ()
		{
			if (cb_getFrameNum == null)
				cb_getFrameNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameNum);
			return cb_getFrameNum;
		}

		static int n_GetFrameNum (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property here, rather than calling Java, lets a managed subclass supply
			// its own frame number.
			return __this.FrameNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='getFrameNum' and count(parameter)=0]"
		public unsafe virtual int FrameNum {
			[Register ("getFrameNum", "()I", "GetGetFrameNumHandler")]
			get {
				const string __id = "getFrameNum.()I";
				// Reads the current frame number from the Java object, so the value reflects
				// whatever the Java side has done so far, including AdvanceToFrame calls.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_hasExtraStillImage;
#pragma warning disable 0169
		static Delegate GetHasExtraStillImageHandler ()
		{
			if (cb_hasExtraStillImage == null)
				cb_hasExtraStillImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasExtraStillImage);
			return cb_hasExtraStillImage;
		}

		static bool n_HasExtraStillImage (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool goes back to Java as a JNI boolean.
			return __this.HasExtraStillImage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='hasExtraStillImage' and count(parameter)=0]"
		public unsafe virtual bool HasExtraStillImage {
			[Register ("hasExtraStillImage", "()Z", "GetHasExtraStillImageHandler")]
			get {
				const string __id = "hasExtraStillImage.()Z";
				// Returns the Java boolean result of hasExtraStillImage.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isApng;
#pragma warning disable 0169
		static Delegate GetIsApngHandler ()
		{
			if (cb_isApng == null)
				cb_isApng = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsApng);
			return cb_isApng;
		}

		static bool n_IsApng (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override of IsApng answer a call made from Java.
			return __this.IsApng;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='isApng' and count(parameter)=0]"
		public unsafe virtual bool IsApng {
			[Register ("isApng", "()Z", "GetIsApngHandler")]
			get {
				const string __id = "isApng.()Z";
				// Forwards to Java's isApng. The answer comes from the Java object and is not
				// cached here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_advanceToFrame_I;
#pragma warning disable 0169
		static Delegate GetAdvanceToFrame_IHandler ()
		{
			if (cb_advanceToFrame_I == null)
				cb_advanceToFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AdvanceToFrame_I);
			return cb_advanceToFrame_I;
		}

		/// <summary>
		/// Called from Java with the frame index, which is handed unchanged to AdvanceToFrame,
		/// possibly a managed override.
		/// </summary>
		static void n_AdvanceToFrame_I (IntPtr jnienv, IntPtr native__this, int frame)
		{
			global::AR.Com.Norrarix.Pngj.PngReaderApng __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.PngReaderApng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdvanceToFrame (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='PngReaderApng']/method[@name='advanceToFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("advanceToFrame", "(I)V", "GetAdvanceToFrame_IHandler")]
		public unsafe virtual void AdvanceToFrame (int frame)
		{
			const string __id = "advanceToFrame.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs `frame` as the only Java int argument. No check is made here, so any
			// validation or error comes from the Java method.
			__args [0] = new JniArgumentValue (frame);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
