/*
 * Exposes the Java enum ar/com/norrarix/pngj/FilterType to managed code: its named constants,
 * lookups by name or int, grouped arrays and checks such as IsAdaptive and IsValidStandard. Each
 * member forwards through the shared static _members table to the Java method or field named in
 * its __id, converting arguments to JNI values and wrapping returned objects as managed peers. No
 * managed state is kept; every access asks Java. The Val property reads and writes a Java instance
 * field, so it acts on the shared constant object itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj {
	// Metadata.xml XPath class reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']"
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/FilterType", DoNotGenerateAcw=true)]
	public sealed class FilterType : global::Java.Lang.Enum {
		/// <summary>
		/// Member table keyed by the Java class; all lookups below go through it by
		/// "name.signature" ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/FilterType", typeof (FilterType));

		/// <summary>
		/// JNI handle of the FilterType class, for other code in the assembly.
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
		/// Internal, so constants cannot be made from managed code; the runtime wraps existing Java
		/// instances with it.
		/// </summary>
		internal FilterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='getAllStandard' and count(parameter)=0]"
		[Register ("getAllStandard", "()[Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType?[] GetAllStandard ()
		{
			// Returns whatever array the Java getAllStandard builds; its contents and order come
			// from Java.
			const string __id = "getAllStandard.()[Lar/com/norrarix/pngj/FilterType;";
			
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the Java array into a managed array of wrappers; elements are typed nullable
			// because Java arrays may hold null.
			return (global::AR.Com.Norrarix.Pngj.FilterType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AR.Com.Norrarix.Pngj.FilterType));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='getAllStandardExceptNone' and count(parameter)=0]"
		[Register ("getAllStandardExceptNone", "()[Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType?[] GetAllStandardExceptNone ()
		{
			// Forwards to Java getAllStandardExceptNone; the selection is made on the Java side.
			const string __id = "getAllStandardExceptNone.()[Lar/com/norrarix/pngj/FilterType;";
			
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Same conversion as GetAllStandard, taking over the returned array reference.
			return (global::AR.Com.Norrarix.Pngj.FilterType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AR.Com.Norrarix.Pngj.FilterType));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='getAllStandardNoneLast' and count(parameter)=0]"
		[Register ("getAllStandardNoneLast", "()[Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType?[] GetAllStandardNoneLast ()
		{
			// Forwards to Java getAllStandardNoneLast; the ordering is decided by Java.
			const string __id = "getAllStandardNoneLast.()[Lar/com/norrarix/pngj/FilterType;";
			
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array to managed wrappers in the same order.
			return (global::AR.Com.Norrarix.Pngj.FilterType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AR.Com.Norrarix.Pngj.FilterType));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='getByVal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByVal", "(I)Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType? GetByVal (int i)
		{
			// Signature "(I)L...FilterType;": one int argument, FilterType result.
			const string __id = "getByVal.(I)Lar/com/norrarix/pngj/FilterType;";
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed by value in the single argument slot.
			__args [0] = new JniArgumentValue (i);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A null Java result wraps as a managed null, which the nullable return type allows.
			return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='isAdaptive' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.FilterType']]"
		[Register ("isAdaptive", "(Lar/com/norrarix/pngj/FilterType;)Z", "")]
		public static unsafe bool IsAdaptive (global::AR.Com.Norrarix.Pngj.FilterType? fy)
		{
			// Static check taking a FilterType; the decision is made entirely by Java.
			const string __id = "isAdaptive.(Lar/com/norrarix/pngj/FilterType;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null fy is passed as a Java null; what Java does with it is up to the Java
				// method.
				__args [0] = new JniArgumentValue ((fy == null ? IntPtr.Zero : ((global::Java.Lang.Object) fy).Handle));
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps fy alive until Java returns, since only its raw handle was placed in
				// __args.
				GC.KeepAlive (fy);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='isValidStandard' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isValidStandard", "(I)Z", "")]
		public static unsafe bool IsValidStandard (int i)
		{
			// The int overload; its "(I)Z" signature keeps it distinct from the FilterType
			// overload that shares the Java name.
			const string __id = "isValidStandard.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			// The Java boolean comes back as a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='isValidStandard' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.FilterType']]"
		[Register ("isValidStandard", "(Lar/com/norrarix/pngj/FilterType;)Z", "")]
		public static unsafe bool IsValidStandard (global::AR.Com.Norrarix.Pngj.FilterType? fy)
		{
			// The (Lar/com/norrarix/pngj/FilterType;)Z signature selects the overload that takes a
			// constant.
			const string __id = "isValidStandard.(Lar/com/norrarix/pngj/FilterType;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null constant becomes a Java null argument.
				__args [0] = new JniArgumentValue ((fy == null ? IntPtr.Zero : ((global::Java.Lang.Object) fy).Handle));
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Holds fy alive for the length of the Java call.
				GC.KeepAlive (fy);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType? ValueOf (string? p0)
		{
			// Java Enum.valueOf matches the exact constant name and throws
			// IllegalArgumentException for a name it does not know.
			const string __id = "valueOf.(Ljava/lang/String;)Lar/com/norrarix/pngj/FilterType;";
			// Creates a Java string local reference that must be released after the call.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference whether or not valueOf threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lar/com/norrarix/pngj/FilterType;", "")]
		public static unsafe global::AR.Com.Norrarix.Pngj.FilterType?[] Values ()
		{
			// Java values() builds a new array on each call, so changes to the managed copy do not
			// reach the enum.
			const string __id = "values.()[Lar/com/norrarix/pngj/FilterType;";
			
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts to managed wrappers, taking over the array reference.
			return (global::AR.Com.Norrarix.Pngj.FilterType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::AR.Com.Norrarix.Pngj.FilterType));
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_ADAPTIVE_FAST']"
		[Register ("FILTER_ADAPTIVE_FAST")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterAdaptiveFast {
			get {
				// The id is the field name plus its JNI type; the value is read from Java on every
				// access.
				const string __id = "FILTER_ADAPTIVE_FAST.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_ADAPTIVE_FULL']"
		[Register ("FILTER_ADAPTIVE_FULL")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterAdaptiveFull {
			get {
				// Static field read; the same Java constant is wrapped on each access.
				const string __id = "FILTER_ADAPTIVE_FULL.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_ADAPTIVE_MEDIUM']"
		[Register ("FILTER_ADAPTIVE_MEDIUM")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterAdaptiveMedium {
			get {
				// Static field read through the member table, wrapped with TransferLocalRef.
				const string __id = "FILTER_ADAPTIVE_MEDIUM.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_AGGRESSIVE']"
		[Obsolete ("deprecated")]
		[Register ("FILTER_AGGRESSIVE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterAggressive {
			get {
				// Marked Obsolete, so any use produces a compiler warning; the read itself works
				// like the other constants.
				const string __id = "FILTER_AGGRESSIVE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_AVERAGE']"
		[Register ("FILTER_AVERAGE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterAverage {
			get {
				// Static field read of the FILTER_AVERAGE constant.
				const string __id = "FILTER_AVERAGE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_CYCLIC']"
		[Register ("FILTER_CYCLIC")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterCyclic {
			get {
				// Static field read of the FILTER_CYCLIC constant.
				const string __id = "FILTER_CYCLIC.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_DEFAULT']"
		[Register ("FILTER_DEFAULT")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterDefault {
			get {
				// FILTER_DEFAULT is read from Java like the others; which filter it equals is
				// decided on the Java side.
				const string __id = "FILTER_DEFAULT.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_NONE']"
		[Register ("FILTER_NONE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterNone {
			get {
				// Static field read of the FILTER_NONE constant.
				const string __id = "FILTER_NONE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_PAETH']"
		[Register ("FILTER_PAETH")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterPaeth {
			get {
				// Static field read of the FILTER_PAETH constant.
				const string __id = "FILTER_PAETH.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_PRESERVE']"
		[Register ("FILTER_PRESERVE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterPreserve {
			get {
				// Static field read of the FILTER_PRESERVE constant.
				const string __id = "FILTER_PRESERVE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_SUB']"
		[Register ("FILTER_SUB")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterSub {
			get {
				// Static field read of the FILTER_SUB constant.
				const string __id = "FILTER_SUB.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_SUPER_ADAPTIVE']"
		[Register ("FILTER_SUPER_ADAPTIVE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterSuperAdaptive {
			get {
				// Static field read of the FILTER_SUPER_ADAPTIVE constant.
				const string __id = "FILTER_SUPER_ADAPTIVE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_UNKNOWN']"
		[Register ("FILTER_UNKNOWN")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterUnknown {
			get {
				// Static field read of the FILTER_UNKNOWN constant.
				const string __id = "FILTER_UNKNOWN.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_UP']"
		[Register ("FILTER_UP")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterUp {
			get {
				// Static field read of the FILTER_UP constant.
				const string __id = "FILTER_UP.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='FILTER_VERYAGGRESSIVE']"
		[Obsolete ("deprecated")]
		[Register ("FILTER_VERYAGGRESSIVE")]
		public static global::AR.Com.Norrarix.Pngj.FilterType FilterVeryaggressive {
			get {
				// Obsolete like FilterAggressive: using it warns at compile time, and it reads the
				// Java field the same way.
				const string __id = "FILTER_VERYAGGRESSIVE.Lar/com/norrarix/pngj/FilterType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='ar.com.norrarix.pngj']/class[@name='FilterType']/field[@name='val']"
		[Register ("val")]
		public int Val {
			get {
				// Instance field "val" of JNI type int, read directly rather than through a getter
				// method.
				const string __id = "val.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				// Writes the Java field on this constant; because each enum constant is a single
				// shared Java object, the new value is seen by every user of that constant.
				const string __id = "val.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
