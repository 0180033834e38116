/*
 * Wraps a Java object of class ar/com/norrarix/pngj/Deinterlacer so managed code can read its
 * counters and step values. Every property and Get method forwards through the shared static
 * _members table to the Java getter named in its __id and returns the int or long unchanged, so
 * all state lives on the Java side. The public constructor builds the Java peer from an ImageInfo
 * wrapper. The n_ static methods, reached through lazily cached delegates, let Java calls to these
 * getters run a managed override when a subclass supplies one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/Deinterlacer", DoNotGenerateAcw=true)]
	public class Deinterlacer : global::Java.Lang.Object {
		/// <summary>
		/// One table per class, keyed by the JNI class name and the managed type; every member
		/// below finds its Java method through it using an id of the form "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/Deinterlacer", typeof (Deinterlacer));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same table, for other code in the
		/// assembly that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table instead of the base
		/// class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that this managed type is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for; paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Deinterlacer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getBytesToRead' and count(parameter)=0]"
		public virtual unsafe int BytesToRead {
			[Register ("getBytesToRead", "()I", "GetGetBytesToReadHandler")]
			get {
				// The id pairs the Java name with its JNI signature "()I": no parameters, int
				// result, so no argument array is passed.
				const string __id = "getBytesToRead.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getCurrRowSeq' and count(parameter)=0]"
		public virtual unsafe int CurrRowSeq {
			[Register ("getCurrRowSeq", "()I", "GetGetCurrRowSeqHandler")]
			get {
				const string __id = "getCurrRowSeq.()I";
				
				// Same forwarding pattern as BytesToRead; the value comes straight from the Java
				// getter on each read and is not cached.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getPixelsToRead' and count(parameter)=0]"
		public virtual unsafe int PixelsToRead {
			[Register ("getPixelsToRead", "()I", "GetGetPixelsToReadHandler")]
			get {
				// Read fresh from Java on every access; two reads can differ if the Java object
				// has advanced in between.
				const string __id = "getPixelsToRead.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getTotalRawBytes' and count(parameter)=0]"
		public virtual unsafe long TotalRawBytes {
			[Register ("getTotalRawBytes", "()J", "GetGetTotalRawBytesHandler")]
			get {
				// Signature "()J" means a Java long, so this uses the Int64 call; an int call
				// would not match the Java method.
				const string __id = "getTotalRawBytes.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getTotalRows' and count(parameter)=0]"
		public virtual unsafe int TotalRows {
			[Register ("getTotalRows", "()I", "GetGetTotalRowsHandler")]
			get {
				// Forwards to the Java getter with no arguments; the result is returned as the
				// Java side computed it.
				const string __id = "getTotalRows.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/constructor[@name='Deinterlacer' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register (".ctor", "(Lar/com/norrarix/pngj/ImageInfo;)V", "")]
		public unsafe Deinterlacer (global::AR.Com.Norrarix.Pngj.ImageInfo? iminfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the runtime is now building the managed side, so a second Java object must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A single argument slot; a null iminfo is passed as IntPtr.Zero, which Java
				// receives as null.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((iminfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) iminfo).Handle));
				// GetType() is passed so that a managed subclass gets its own Java type rather
				// than the plain Deinterlacer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", GetType (), __args);
				// The wrapper takes ownership of the returned local reference before
				// FinishCreateInstance runs, so any Java constructor code that calls back into
				// managed code can already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lar/com/norrarix/pngj/ImageInfo;)V", this, __args);
			} finally {
				// Keeps the iminfo wrapper alive until the Java call has returned, because only
				// its raw handle sits in __args.
				GC.KeepAlive (iminfo);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getdX' and count(parameter)=0]"
		[Register ("getdX", "()I", "GetGetdXHandler")]
		public virtual unsafe int GetdX ()
		{
			// Same pattern as the properties, but exposed as a method; the Java getter's result is
			// returned unchanged.
			const string __id = "getdX.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getdY' and count(parameter)=0]"
		[Register ("getdY", "()I", "GetGetdYHandler")]
		public virtual unsafe int GetdY ()
		{
			// Forwards to Java getdY with no arguments.
			const string __id = "getdY.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getoX' and count(parameter)=0]"
		[Register ("getoX", "()I", "GetGetoXHandler")]
		public virtual unsafe int GetoX ()
		{
			// Forwards to Java getoX with no arguments.
			const string __id = "getoX.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='Deinterlacer']/method[@name='getoY' and count(parameter)=0]"
		[Register ("getoY", "()I", "GetGetoYHandler")]
		public virtual unsafe int GetoY ()
		{
			// Forwards to Java getoY with no arguments.
			const string __id = "getoY.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		
		/// <summary>
		/// Created on first request and then reused for every later request.
		/// </summary>
		static Delegate? cb_getBytesToRead;
		static Delegate GetGetBytesToReadHandler ()
		{
			if (cb_getBytesToRead is null)
				cb_getBytesToRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBytesToRead);
			return cb_getBytesToRead;
		}
		
		static int n_GetBytesToRead (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up or creates the managed wrapper for the Java object without taking the
			// reference, which stays owned by the JNI call; the virtual property then runs any
			// managed override.
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesToRead;
		}
		static Delegate? cb_getCurrRowSeq;
		static Delegate GetGetCurrRowSeqHandler ()
		{
			if (cb_getCurrRowSeq is null)
				cb_getCurrRowSeq = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrRowSeq);
			return cb_getCurrRowSeq;
		}
		
		/// <summary>
		/// Java entry point for getCurrRowSeq; resolves the managed peer and dispatches virtually.
		/// </summary>
		static int n_GetCurrRowSeq (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrRowSeq;
		}
		static Delegate? cb_getPixelsToRead;
		static Delegate GetGetPixelsToReadHandler ()
		{
			if (cb_getPixelsToRead is null)
				cb_getPixelsToRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPixelsToRead);
			return cb_getPixelsToRead;
		}
		
		/// <summary>
		/// Java entry point for getPixelsToRead, same shape as n_GetBytesToRead.
		/// </summary>
		static int n_GetPixelsToRead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PixelsToRead;
		}
		static Delegate? cb_getTotalRawBytes;
		static Delegate GetGetTotalRawBytesHandler ()
		{
			if (cb_getTotalRawBytes is null)
				cb_getTotalRawBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalRawBytes);
			return cb_getTotalRawBytes;
		}
		
		/// <summary>
		/// Returns long to match the "()J" signature and the delegate type built in
		/// GetGetTotalRawBytesHandler.
		/// </summary>
		static long n_GetTotalRawBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalRawBytes;
		}
		static Delegate? cb_getTotalRows;
		static Delegate GetGetTotalRowsHandler ()
		{
			if (cb_getTotalRows is null)
				cb_getTotalRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalRows);
			return cb_getTotalRows;
		}
		
		/// <summary>
		/// Java entry point for getTotalRows; the result flows back to Java as an int.
		/// </summary>
		static int n_GetTotalRows (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalRows;
		}
		static Delegate? cb_getdX;
		static Delegate GetGetdXHandler ()
		{
			if (cb_getdX is null)
				cb_getdX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetdX);
			return cb_getdX;
		}

		/// <summary>
		/// Calls the virtual GetdX, so a managed subclass override answers the Java call.
		/// </summary>
		static int n_GetdX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetdX ();
		}
		static Delegate? cb_getdY;
		static Delegate GetGetdYHandler ()
		{
			if (cb_getdY is null)
				cb_getdY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetdY);
			return cb_getdY;
		}

		/// <summary>
		/// Java entry point for getdY, dispatched virtually.
		/// </summary>
		static int n_GetdY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetdY ();
		}
		static Delegate? cb_getoX;
		static Delegate GetGetoXHandler ()
		{
			if (cb_getoX is null)
				cb_getoX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetoX);
			return cb_getoX;
		}

		/// <summary>
		/// Java entry point for getoX, dispatched virtually.
		/// </summary>
		static int n_GetoX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetoX ();
		}
		static Delegate? cb_getoY;
		static Delegate GetGetoYHandler ()
		{
			if (cb_getoY is null)
				cb_getoY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetoY);
			return cb_getoY;
		}
		
		/// <summary>
		/// Java entry point for getoY, dispatched virtually.
		/// </summary>
		static int n_GetoY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Deinterlacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetoY ();
		}
		
	}
}
