/*
 * Binds a Java factory whose type parameter T is bounded by IImageLine. T has no managed form
 * here, so CreateImageLine returns Java.Lang.Object, and callers need a cast to use the result as
 * IImageLine.
 */
using System;
using Android.Runtime;

namespace AR.Com.Norrarix.Pngj
{
    [Register ("ar/com/norrarix/pngj/IImageLineFactory", "", "AR.Com.Norrarix.Pngj.IImageLineFactoryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ar.com.norrarix.pngj.IImageLine"})]
	public interface IImageLineFactory : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("createImageLine", "(Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/IImageLine;", "GetCreateImageLine_Lar_com_norrarix_pngj_ImageInfo_Handler:AR.Com.Norrarix.Pngj.IImageLineFactoryInvoker, NormeRen")]
		unsafe global::Java.Lang.Object CreateImageLine (global::AR.Com.Norrarix.Pngj.ImageInfo p0);

	}
}
