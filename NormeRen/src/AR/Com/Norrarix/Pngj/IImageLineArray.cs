/*
 * Binds the Java interface ar/com/norrarix/pngj/IImageLineArray. Its getter methods appear as
 * read-only properties: FilterType and ImageInfo return objects of those types, and Size returns
 * an int. getElem takes an int argument, so it stays the method GetElem.
 */
using System;
using Android.Runtime;

namespace AR.Com.Norrarix.Pngj
{
    [global::Android.Runtime.Register ("ar/com/norrarix/pngj/IImageLineArray", "", "AR.Com.Norrarix.Pngj.IImageLineArrayInvoker")]
	public partial interface IImageLineArray : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		global::AR.Com.Norrarix.Pngj.FilterType FilterType {
			[global::Android.Runtime.Register ("getFilterType", "()Lar/com/norrarix/pngj/FilterType;", "GetGetFilterTypeHandler:AR.Com.Norrarix.Pngj.IImageLineArrayInvoker, NormeRen")] get;
		}

		global::AR.Com.Norrarix.Pngj.ImageInfo ImageInfo {
			[global::Android.Runtime.Register ("getImageInfo", "()Lar/com/norrarix/pngj/ImageInfo;", "GetGetImageInfoHandler:AR.Com.Norrarix.Pngj.IImageLineArrayInvoker, NormeRen")] get;
		}

		int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:AR.Com.Norrarix.Pngj.IImageLineArrayInvoker, NormeRen")] get;
		}

		[global::Android.Runtime.Register ("getElem", "(I)I", "GetGetElem_IHandler:AR.Com.Norrarix.Pngj.IImageLineArrayInvoker, NormeRen")]
		unsafe int GetElem (int p0);

	}
}
