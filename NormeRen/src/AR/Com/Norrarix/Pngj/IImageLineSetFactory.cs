#nullable disable
using System;
using AR.Com.Norrarix.Pngj;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IImageLineSetFactory']"
	[Register ("ar/com/norrarix/pngj/IImageLineSetFactory", "", "AR.Com.Norrarix.Pngj.IImageLineSetFactoryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ar.com.norrarix.pngj.IImageLine"})]
	public partial interface IImageLineSetFactory : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IImageLineSetFactory']/method[@name='create' and count(parameter)=5 and parameter[1][@type='ar.com.norrarix.pngj.ImageInfo'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("create", "(Lar/com/norrarix/pngj/ImageInfo;ZIII)Lar/com/norrarix/pngj/IImageLineSet;", "GetCreate_Lar_com_norrarix_pngj_ImageInfo_ZIIIHandler:AR.Com.Norrarix.Pngj.IImageLineSetFactoryInvoker, NormeRen")]
		IImageLineSet Create (AR.Com.Norrarix.Pngj.ImageInfo p0, bool p1, int p2, int p3, int p4);
	}
}
