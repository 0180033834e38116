/*
 * Callback through which Java reads the Os stream of a managed PixelsWriter; the delegate is built
 * on first request and cached in cb_getOs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Pixels
{
	public abstract partial class PixelsWriter : Java.Lang.Object
	{
		static Delegate cb_getOs;
		static Delegate GetGetOsHandler ()
		{
			if (cb_getOs == null)
				cb_getOs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
			return cb_getOs;
		}

		static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
		{
			global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter __this = global::Java.Lang.Object.GetObject<global::AR.Com.Norrarix.Pngj.Pixels.PixelsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed stream is wrapped as a Java output stream and returned as a new local
			// reference.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Os);
		}
	}
}
