/*
 * Exposes a Java activity class's printer methods to managed code. It also lets Java call back
 * into managed overrides of those same methods. Each Java method has three parts: a public virtual
 * wrapper, a static `n_` callback and a static `Get…Handler` that caches that callback as a
 * delegate. The wrappers pack their arguments into a stack-allocated `JniArgumentValue` array and
 * invoke the Java method through the shared `_members` table, using a "name.signature" id. Managed
 * strings and arrays become JNI local references, which are released in `finally` blocks. Java
 * string results are converted back and their local reference is handed to the converter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Tscdll {

	public partial class SOLVOFENActivity : global::Android.App.Activity {

		/// <summary>
		/// The single per-class member table every wrapper here uses. It is bound to the Java class
		/// name and this managed type, and it resolves each "name.(signature)" id string to a JNI
		/// method id. Every id string below must match a real Java method on that class, or the
		/// lookup fails at call time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/example/tscdll/SOLVOFENActivity", typeof (global::Com.Example.Tscdll.SOLVOFENActivity));


		/// <summary>
		/// The Register attribute ties this wrapper to Java `sendlargebyte(byte[])` returning
		/// `String`, and names the handler getter the runtime looks up to connect a managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("sendlargebyte", "([B)Ljava/lang/String;", "GetSendlargebyte_arrayBHandler")]
		public virtual unsafe   string Sendlargebyte (byte[] message)
		{
			// Creates a Java byte array holding a copy of `message`. Java writes into that copy,
			// not into the managed array, until `CopyArray` below runs.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Calls the Java method by its id string. The returned reference carries the Java
				// string result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendlargebyte.([B)Ljava/lang/String;", this, __args);
				// `TransferLocalRef` passes ownership of the returned local reference to
				// `GetString`, so converting the result also releases it and no separate delete is
				// needed.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after success or a Java exception alike. It copies any bytes the Java side
				// changed back into the caller's array, then frees the local array reference. This
				// is skipped when `message` is null, so no copy-back or delete is attempted then.
				if (message != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_message, message);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array reachable until the native call and copy-back have
				// finished.
				GC.KeepAlive (message);
			}
		}


#pragma warning disable 0169
		static Delegate GetSendpicture_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_IILjava_lang_String_ == null)
				cb_sendpicture_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_IILjava_lang_String_);
			return cb_sendpicture_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes `sendpicture` on an object backed by a managed subclass.
		/// It finds the managed peer for the Java `this` and converts the Java path string. It then
		/// makes a virtual call to `Sendpicture`, so an override runs.
		/// </summary>
		static void n_Sendpicture_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			// `DoNotTransfer` is used because the JNI caller owns both incoming references. Taking
			// ownership here would free references the caller still expects to be valid.
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `path` is nullable because Java may pass a null string, and that value is forwarded
			// as-is to the managed method.
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `sendpicture(int, int, String)`, which returns void. Two coordinates and a
		/// path string are passed straight through with no result.
		/// </summary>
		[global::Android.Runtime.Register ("sendpicture", "(IILjava/lang/String;)V", "GetSendpicture_IILjava_lang_String_Handler")]
		public virtual unsafe   void Sendpicture (int x_coordinates, int y_coordinates, string path)
		{
			// Makes a new local reference for the path. It must be freed, which the `finally`
			// block does even if the Java call throws.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				// Argument slots must follow the JNI signature order exactly. For example, x=10,
				// y=20, path "a.bmp" fill slots 0, 1 and 2 with 10, 20 and the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				// A void invoke, so there is no result reference to convert or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture.(IILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the `sendpicture` handler, but bound to the Java method
		/// `sendpicture_CPCL`. It uses its own static field, so the two delegates never share a
		/// slot.
		/// </summary>
		static Delegate GetSendpicture_CPCL_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_CPCL_IILjava_lang_String_ == null)
				cb_sendpicture_CPCL_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_CPCL_IILjava_lang_String_);
			return cb_sendpicture_CPCL_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for `sendpicture_CPCL`. It converts the references exactly as the
		/// `sendpicture` bridge does and dispatches to the virtual managed method.
		/// </summary>
		static void n_Sendpicture_CPCL_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_CPCL (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `sendpicture_CPCL`, which has the same `(IILjava/lang/String;)V` signature as
		/// `sendpicture`. Only the method name in the id string tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("sendpicture_CPCL", "(IILjava/lang/String;)V", "GetSendpicture_CPCL_IILjava_lang_String_Handler")]
		public virtual unsafe   void Sendpicture_CPCL (int x_coordinates, int y_coordinates, string path)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				// The id string's name part selects `sendpicture_CPCL`. Changing it to another
				// name with the same signature would silently call that other Java method instead.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_CPCL.(IILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java `sendpicture_halftone` in its own static field, created on
		/// first request only.
		/// </summary>
		static Delegate GetSendpicture_halftone_IILjava_lang_String_Handler ()
		{
			if (cb_sendpicture_halftone_IILjava_lang_String_ == null)
				cb_sendpicture_halftone_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Sendpicture_halftone_IILjava_lang_String_);
			return cb_sendpicture_halftone_IILjava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to `sendpicture_halftone`. It resolves the peer without taking
		/// ownership of the references and forwards the coordinates and path.
		/// </summary>
		static void n_Sendpicture_halftone_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_halftone (x_coordinates, y_coordinates, path);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `sendpicture_halftone(int, int, String)` with a void return. Marshalling and
		/// cleanup are identical to `Sendpicture`.
		/// </summary>
		[global::Android.Runtime.Register ("sendpicture_halftone", "(IILjava/lang/String;)V", "GetSendpicture_halftone_IILjava_lang_String_Handler")]
		public virtual unsafe   void Sendpicture_halftone (int x_coordinates, int y_coordinates, string path)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_halftone.(IILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the five-argument `sendpicture_resize`. Its delegate type carries two extra
		/// int parameters after the string, matching the trailing `II` in the signature.
		/// </summary>
		static Delegate GetSendpicture_resize_IILjava_lang_String_IIHandler ()
		{
			if (cb_sendpicture_resize_IILjava_lang_String_II == null)
				cb_sendpicture_resize_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_V) n_Sendpicture_resize_IILjava_lang_String_II);
			return cb_sendpicture_resize_IILjava_lang_String_II;
		}

		/// <summary>
		/// Receives the two resize ints after the path handle, in signature order, and passes all
		/// five values to the managed overload unchanged.
		/// </summary>
		static void n_Sendpicture_resize_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path, int resize_width, int resize_height)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_resize (x_coordinates, y_coordinates, path, resize_width, resize_height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `sendpicture_resize(int, int, String, int, int)`. The resize width and height
		/// are forwarded as given, without any range check on this side.
		/// </summary>
		[global::Android.Runtime.Register ("sendpicture_resize", "(IILjava/lang/String;II)V", "GetSendpicture_resize_IILjava_lang_String_IIHandler")]
		public virtual unsafe   void Sendpicture_resize (int x_coordinates, int y_coordinates, string path, int resize_width, int resize_height)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				// Five slots: x, y, path reference, resize width, resize height. Swapping slots 3
				// and 4 would exchange width and height on the Java side without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_resize.(IILjava/lang/String;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for `sendpicture_resize_halftone`, whose five-argument shape matches
		/// `sendpicture_resize`.
		/// </summary>
		static Delegate GetSendpicture_resize_halftone_IILjava_lang_String_IIHandler ()
		{
			if (cb_sendpicture_resize_halftone_IILjava_lang_String_II == null)
				cb_sendpicture_resize_halftone_IILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILII_V) n_Sendpicture_resize_halftone_IILjava_lang_String_II);
			return cb_sendpicture_resize_halftone_IILjava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed bridge for `sendpicture_resize_halftone`. It converts the path and
		/// forwards all five values to the virtual method.
		/// </summary>
		static void n_Sendpicture_resize_halftone_IILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_path, int resize_width, int resize_height)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sendpicture_resize_halftone (x_coordinates, y_coordinates, path, resize_width, resize_height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `sendpicture_resize_halftone`. Argument packing and cleanup of the single
		/// string reference follow `Sendpicture_resize`.
		/// </summary>
		[global::Android.Runtime.Register ("sendpicture_resize_halftone", "(IILjava/lang/String;II)V", "GetSendpicture_resize_halftone_IILjava_lang_String_IIHandler")]
		public virtual unsafe   void Sendpicture_resize_halftone (int x_coordinates, int y_coordinates, string path, int resize_width, int resize_height)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (native_path);
				__args [3] = new JniArgumentValue (resize_width);
				__args [4] = new JniArgumentValue (resize_height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendpicture_resize_halftone.(IILjava/lang/String;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java `setup`, which takes seven ints and returns a String, so
		/// its delegate type returns a reference.
		/// </summary>
		static Delegate GetSetup_IIIIIIIHandler ()
		{
			if (cb_setup_IIIIIII == null)
				cb_setup_IIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_L) n_Setup_IIIIIII);
			return cb_setup_IIIIIII;
		}

		/// <summary>
		/// Unlike the void callbacks, this one converts the managed result into a new Java string
		/// and returns that local reference to the JNI caller, which then owns it.
		/// </summary>
		static IntPtr n_Setup_IIIIIII (IntPtr jnienv, IntPtr native__this, int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Setup (width, height, speed, density, sensor, sensor_distance, sensor_offset));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `setup` with seven int parameters and a string result. Because every argument
		/// is a primitive, no local references are created and no `try`/`finally` is needed.
		/// </summary>
		[global::Android.Runtime.Register ("setup", "(IIIIIII)Ljava/lang/String;", "GetSetup_IIIIIIIHandler")]
		public virtual unsafe   string Setup (int width, int height, int speed, int density, int sensor, int sensor_distance, int sensor_offset)
		{
			// Seven slots in signature order: width, height, speed, density, sensor, sensor
			// distance and sensor offset. Every value is passed through unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (speed);
			__args [3] = new JniArgumentValue (density);
			__args [4] = new JniArgumentValue (sensor);
			__args [5] = new JniArgumentValue (sensor_distance);
			__args [6] = new JniArgumentValue (sensor_offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setup.(IIIIIII)Ljava/lang/String;", this, __args);
			// Converts the Java result to a managed string and releases its local reference in the
			// same step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java `smartbattery_status(int)`, which returns a String.
		/// </summary>
		static Delegate GetSmartbattery_status_IHandler ()
		{
			if (cb_smartbattery_status_I == null)
				cb_smartbattery_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Smartbattery_status_I);
			return cb_smartbattery_status_I;
		}

		/// <summary>
		/// Bridges a Java call into the managed `Smartbattery_status` override. It returns the
		/// result as a new Java string reference.
		/// </summary>
		static IntPtr n_Smartbattery_status_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Smartbattery_status (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds Java `smartbattery_status`. The int `index` goes through unchecked, and the Java
		/// string result comes back as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("smartbattery_status", "(I)Ljava/lang/String;", "GetSmartbattery_status_IHandler")]
		public virtual unsafe   string Smartbattery_status (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("smartbattery_status.(I)Ljava/lang/String;", this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless `status` overload. Each `status` overload has its own
		/// cached field because the overloads differ only in JNI signature.
		/// </summary>
		static Delegate GetStatusHandler ()
		{
			if (cb_status == null)
				cb_status = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Status);
			return cb_status;
		}

		/// <summary>
		/// Takes only the environment and `this` handles, since `status()` has no parameters. The
		/// managed result is returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_Status (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Status ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the parameterless `status()` overload. Its id is kept as a constant because no
		/// argument array has to be built.
		/// </summary>
		[global::Android.Runtime.Register ("status", "()Ljava/lang/String;", "GetStatusHandler")]
		public virtual unsafe   string Status ()
		{
			const string __id = "status.()Ljava/lang/String;";
			// Passes null as the argument pointer because the signature declares no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the `status(int)` overload, kept in its own field apart from the other two
		/// `status` overloads.
		/// </summary>
		static Delegate GetStatus_IHandler ()
		{
			if (cb_status_I == null)
				cb_status_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Status_I);
			return cb_status_I;
		}

		/// <summary>
		/// Forwards the single `delay` int to the matching managed overload. Overload resolution in
		/// C# picks `Status(int)` by arity.
		/// </summary>
		static IntPtr n_Status_I (IntPtr jnienv, IntPtr native__this, int delay)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Status (delay));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds `status(int)`. Its Register attribute shares the Java name "status" with the other
		/// overloads and differs only in the signature string.
		/// </summary>
		[global::Android.Runtime.Register ("status", "(I)Ljava/lang/String;", "GetStatus_IHandler")]
		public virtual unsafe   string Status (int delay)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			// The `(I)` in the id string selects this overload. With `()` or `(II)` instead, a
			// different Java method would run or the lookup would fail.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(I)Ljava/lang/String;", this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-int `status` overload, cached on first request.
		/// </summary>
		static Delegate GetStatus_IIHandler ()
		{
			if (cb_status_II == null)
				cb_status_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Status_II);
			return cb_status_II;
		}

		/// <summary>
		/// Passes `delay1` and `delay2` in order to the two-argument managed overload.
		/// </summary>
		static IntPtr n_Status_II (IntPtr jnienv, IntPtr native__this, int delay1, int delay2)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Status (delay1, delay2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds `status(int, int)`. Both ints fill slots 0 and 1 in order, and the String result
		/// is converted and its reference released.
		/// </summary>
		[global::Android.Runtime.Register ("status", "(II)Ljava/lang/String;", "GetStatus_IIHandler")]
		public virtual unsafe   string Status (int delay1, int delay2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (delay1);
			__args [1] = new JniArgumentValue (delay2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("status.(II)Ljava/lang/String;", this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the `windowsfont` overload that takes a Bitmap. Its delegate
		/// type has one reference parameter after two ints.
		/// </summary>
		static Delegate GetWindowsfont_IILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_windowsfont_IILandroid_graphics_Bitmap_ == null)
				cb_windowsfont_IILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_Windowsfont_IILandroid_graphics_Bitmap_);
			return cb_windowsfont_IILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming Bitmap handle in a managed `Bitmap` without taking ownership, then
		/// calls the managed overload. The caller keeps ownership of that handle.
		/// </summary>
		static IntPtr n_Windowsfont_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, IntPtr native_original_bitmap)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var original_bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_original_bitmap, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, original_bitmap));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds `windowsfont(int, int, Bitmap)` returning a String. Unlike the string overloads,
		/// it passes an existing object handle rather than creating a new reference.
		/// </summary>
		[global::Android.Runtime.Register ("windowsfont", "(IILandroid/graphics/Bitmap;)Ljava/lang/String;", "GetWindowsfont_IILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe   string Windowsfont (int x_coordinates, int y_coordinates, global::Android.Graphics.Bitmap original_bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				// A null bitmap is sent as a null reference, `IntPtr.Zero`. Otherwise the peer's
				// own handle is passed, which stays owned by the peer and is therefore not deleted
				// afterwards.
				__args [2] = new JniArgumentValue ((original_bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) original_bitmap).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IILandroid/graphics/Bitmap;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap peer alive until the Java call returns, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive (original_bitmap);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the `windowsfont` overload with an int font size and two string
		/// parameters.
		/// </summary>
		static Delegate GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ == null)
				cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_L) n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_);
			return cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings, path and text, without taking ownership of either. Either
		/// one may be null when Java passes null.
		/// </summary>
		static IntPtr n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, IntPtr native_path, IntPtr native_textToPrint)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? textToPrint = global::Android.Runtime.JNIEnv.GetString (native_textToPrint, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, fontsize, path, textToPrint));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds `windowsfont(int, int, int, String, String)` returning a String. The two string
		/// arguments each need their own local reference.
		/// </summary>
		[global::Android.Runtime.Register ("windowsfont", "(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe   string Windowsfont (int x_coordinates, int y_coordinates, int fontsize, string path, string textToPrint)
		{
			// Both string references are created before the `try` block. Each is deleted in the
			// `finally` once the call has finished.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_textToPrint = global::Android.Runtime.JNIEnv.NewString (textToPrint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (native_path);
				__args [4] = new JniArgumentValue (native_textToPrint);
				// Slot order is x, y, font size, path, then text, following the signature. The two
				// strings share a type, so swapping them would still resolve and run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the largest `windowsfont` overload, which adds direction and
		/// alignment ints after the two strings.
		/// </summary>
		static Delegate GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II == null)
				cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILLII_L) n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_II);
			return cb_windowsfont_IIILjava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Receives direction and alignment after the two string handles, converts the strings and
		/// forwards all seven values in order.
		/// </summary>
		static IntPtr n_Windowsfont_IIILjava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, int x_coordinates, int y_coordinates, int fontsize, IntPtr native_path, IntPtr native_textToPrint, int direction, int alignment)
		{
			global::Com.Example.Tscdll.SOLVOFENActivity __this = global::Java.Lang.Object.GetObject<global::Com.Example.Tscdll.SOLVOFENActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = global::Android.Runtime.JNIEnv.GetString (native_path, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? textToPrint = global::Android.Runtime.JNIEnv.GetString (native_textToPrint, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Windowsfont (x_coordinates, y_coordinates, fontsize, path, textToPrint, direction, alignment));
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds `windowsfont` with trailing direction and alignment ints. Direction and alignment
		/// are passed as raw ints, with no check of their values on this side.
		/// </summary>
		[global::Android.Runtime.Register ("windowsfont", "(IIILjava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", "GetWindowsfont_IIILjava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe   string Windowsfont (int x_coordinates, int y_coordinates, int fontsize, string path, string textToPrint, int direction, int alignment)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_textToPrint = global::Android.Runtime.JNIEnv.NewString (textToPrint);
			try {
				// Seven slots: three ints, two string references, then direction and alignment,
				// matching `(IIILjava/lang/String;Ljava/lang/String;II)`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x_coordinates);
				__args [1] = new JniArgumentValue (y_coordinates);
				__args [2] = new JniArgumentValue (fontsize);
				__args [3] = new JniArgumentValue (native_path);
				__args [4] = new JniArgumentValue (native_textToPrint);
				__args [5] = new JniArgumentValue (direction);
				__args [6] = new JniArgumentValue (alignment);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("windowsfont.(IIILjava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both string references whether the call returned or threw. The returned
				// string needs no delete because `GetString` already took it over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textToPrint);
			}
		}

	}
}
