/*
 * Binds a Java set of lines with T bounded by IImageLine. GetImageLine and GetImageLineRawNum each
 * take an int and return an IImageLine, and HasImageLine tests an int. Size is a method rather
 * than a property because the Java method is named size, not getSize.
 */
using System;
using Android.Runtime;

namespace AR.Com.Norrarix.Pngj
{
	[Register ("ar/com/norrarix/pngj/IImageLineSet", "", "AR.Com.Norrarix.Pngj.IImageLineSetInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ar.com.norrarix.pngj.IImageLine"})]
	public interface IImageLineSet : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		[Register ("getImageLine", "(I)Lar/com/norrarix/pngj/IImageLine;", "GetGetImageLine_IHandler:AR.Com.Norrarix.Pngj.IImageLineSetInvoker, NormeRen")]
		global::AR.Com.Norrarix.Pngj.IImageLine GetImageLine (int p0);


		[Register ("getImageLineRawNum", "(I)Lar/com/norrarix/pngj/IImageLine;", "GetGetImageLineRawNum_IHandler:AR.Com.Norrarix.Pngj.IImageLineSetInvoker, NormeRen")]
		global::AR.Com.Norrarix.Pngj.IImageLine GetImageLineRawNum (int p0);


		[Register ("hasImageLine", "(I)Z", "GetHasImageLine_IHandler:AR.Com.Norrarix.Pngj.IImageLineSetInvoker, NormeRen")]
		bool HasImageLine (int p0);

		[Register ("size", "()I", "GetSizeHandler:AR.Com.Norrarix.Pngj.IImageLineSetInvoker, NormeRen")]
		int Size ();

	}
}
