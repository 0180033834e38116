using System;
using Android.Runtime;
using Java.Interop;


namespace AR.Com.Norrarix.Pngj {
	[global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLineArray", DoNotGenerateAcw=true)]
	internal class IImageLineArrayInvoker : global::Java.Lang.Object, global::AR.Com.Norrarix.Pngj.IImageLineArray {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ar/com/norrarix/pngj/IImageLineArray", typeof (IImageLineArrayInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::AR.Com.Norrarix.Pngj.IImageLineArray? GetObject (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineArray> (handle, transfer);

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ar.com.norrarix.pngj.IImageLineArray"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageLineArrayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getFilterType;
#pragma warning disable 0169
		static Delegate GetGetFilterTypeHandler ()
		{
			if (cb_getFilterType == null)
				cb_getFilterType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterType);
			return cb_getFilterType;
		}

		static IntPtr n_GetFilterType (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineArray __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FilterType);
		}
#pragma warning restore 0169

		IntPtr id_getFilterType;
		public global::AR.Com.Norrarix.Pngj.FilterType FilterType {
			get {
				if (id_getFilterType == IntPtr.Zero)
					id_getFilterType = JNIEnv.GetMethodID (class_ref, "getFilterType", "()Lar/com/norrarix/pngj/FilterType;");
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.FilterType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFilterType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getImageInfo;
#pragma warning disable 0169
		static Delegate GetGetImageInfoHandler ()
		{
			if (cb_getImageInfo == null)
				cb_getImageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageInfo);
			return cb_getImageInfo;
		}

		static IntPtr n_GetImageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineArray __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ImageInfo);
		}
#pragma warning restore 0169

		IntPtr id_getImageInfo;
		public global::AR.Com.Norrarix.Pngj.ImageInfo ImageInfo {
			get {
				if (id_getImageInfo == IntPtr.Zero)
					id_getImageInfo = JNIEnv.GetMethodID (class_ref, "getImageInfo", "()Lar/com/norrarix/pngj/ImageInfo;");
				return global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.ImageInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImageInfo), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineArray __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		public int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getSize);
			}
		}

		static Delegate? cb_getElem_I;
#pragma warning disable 0169
		static Delegate GetGetElem_IHandler ()
		{
			if (cb_getElem_I == null)
				cb_getElem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetElem_I);
			return cb_getElem_I;
		}

		static int n_GetElem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AR.Com.Norrarix.Pngj.IImageLineArray __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.IImageLineArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetElem (p0);
		}
#pragma warning restore 0169

		IntPtr id_getElem_I;
		public unsafe int GetElem (int p0)
		{
			if (id_getElem_I == IntPtr.Zero)
				id_getElem_I = JNIEnv.GetMethodID (class_ref, "getElem", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getElem_I, __args);
		}

	}

}
