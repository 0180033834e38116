/*
 * Exposes the Java enum ar/com/norrarix/pngj/ErrorBehaviour to managed code. Its four constants,
 * values() and valueOf() are each read from Java on every call through the shared _members table
 * and wrapped as managed peers, so the managed side holds no enum state of its own. Because the
 * class is sealed and has only an internal constructor, instances come from the runtime wrapping
 * existing Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/ErrorBehaviour", DoNotGenerateAcw=true)]
	public sealed class ErrorBehaviour : global::Java.Lang.Enum {
		/// <summary>
		/// Member table keyed by the Java enum class; every static field and method below is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/ErrorBehaviour", typeof (ErrorBehaviour));

		/// <summary>
		/// JNI handle of the enum class, for other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal, so callers cannot construct constants; the runtime uses it to wrap Java enum
		/// instances.
		/// </summary>
		internal ErrorBehaviour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lar/com/norrarix/pngj/ErrorBehaviour;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.ErrorBehaviour? ValueOf (string? p0)
		{
			// Java Enum.valueOf matches the exact constant name and throws
			// IllegalArgumentException for a name it does not know.
			const string __id = "valueOf.(Ljava/lang/String;)Lar/com/norrarix/pngj/ErrorBehaviour;";
			// Creates a Java string local reference from p0; a null p0 gives a null Java string.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the string's local reference is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lar/com/norrarix/pngj/ErrorBehaviour;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.ErrorBehaviour?[] Values ()
		{
			const string __id = "values.()[Lar/com/norrarix/pngj/ErrorBehaviour;";
			
			// Java values() returns a new array on each call, so the managed array can be changed
			// without affecting the enum.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed array of wrappers; the array's local
			// reference is handed over to the conversion.
			return (global::AR.Com.Norrarix.Pngj.ErrorBehaviour?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AR.Com.Norrarix.Pngj.ErrorBehaviour));
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/field[@name='LENIENT1_CRC']"
		[Register ("LENIENT1_CRC")]
		public static global::AR.Com.Norrarix.Pngj.ErrorBehaviour Lenient1Crc {
			get {
				const string __id = "LENIENT1_CRC.Lar/com/norrarix/pngj/ErrorBehaviour;";
				// A static field read: each access asks Java again and wraps the returned
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/field[@name='LENIENT2_ANCILLARY']"
		[Register ("LENIENT2_ANCILLARY")]
		public static global::AR.Com.Norrarix.Pngj.ErrorBehaviour Lenient2Ancillary {
			get {
				const string __id = "LENIENT2_ANCILLARY.Lar/com/norrarix/pngj/ErrorBehaviour;";
				// Same static field read as Lenient1Crc, for a different constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/field[@name='SUPER_LENIENT']"
		[Register ("SUPER_LENIENT")]
		public static global::AR.Com.Norrarix.Pngj.ErrorBehaviour SuperLenient {
			get {
				const string __id = "SUPER_LENIENT.Lar/com/norrarix/pngj/ErrorBehaviour;";
				// Read on each access; the same Java constant is returned each time.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='ErrorBehaviour']/field[@name='STRICT']"
		[Register ("STRICT")]
		public static global::AR.Com.Norrarix.Pngj.ErrorBehaviour Strict {
			get {
				const string __id = "STRICT.Lar/com/norrarix/pngj/ErrorBehaviour;";
				// Read from the Java static field on each access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ErrorBehaviour> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
