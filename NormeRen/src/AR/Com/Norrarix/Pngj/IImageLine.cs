using System;
using Android.Runtime;

namespace AR.Com.Norrarix.Pngj
{
	/// <summary>
	/// Each connector string names the invoker type and the NormeRen assembly where the JNI handler
	/// for an implementing managed class is looked up.
	/// </summary>
	[Register ("ar/com/norrarix/pngj/IImageLine", "", "AR.Com.Norrarix.Pngj.IImageLineInvoker")]
	public interface IImageLine : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		[Register ("endReadFromPngRaw", "()V", "GetEndReadFromPngRawHandler:AR.Com.Norrarix.Pngj.IImageLineInvoker, NormeRen")]
		void EndReadFromPngRaw ();

		[Register ("readFromPngRaw", "([BIII)V", "GetReadFromPngRaw_arrayBIIIHandler:AR.Com.Norrarix.Pngj.IImageLineInvoker, NormeRen")]
		unsafe void ReadFromPngRaw (byte [] p0, int p1, int p2, int p3);

		[Register ("writeToPngRaw", "([B)V", "GetWriteToPngRaw_arrayBHandler:AR.Com.Norrarix.Pngj.IImageLineInvoker, NormeRen")]
		unsafe void WriteToPngRaw (byte [] p0);

	}
}
