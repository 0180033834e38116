#nullable disable
using System;
using global::System.IO;
using AR.Com.Norrarix.Pngj;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IPngWriterFactory']"
	[Register ("ar/com/norrarix/pngj/IPngWriterFactory", "", "AR.Com.Norrarix.Pngj.IPngWriterFactoryInvoker")]
	public partial interface IPngWriterFactory : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj']/interface[@name='IPngWriterFactory']/method[@name='createPngWriter' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='ar.com.norrarix.pngj.ImageInfo']]"
		[Register ("createPngWriter", "(Ljava/io/OutputStream;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/PngWriter;", "GetCreatePngWriter_Ljava_io_OutputStream_Lar_com_norrarix_pngj_ImageInfo_Handler:AR.Com.Norrarix.Pngj.IPngWriterFactoryInvoker, NormeRen")]
		global::AR.Com.Norrarix.Pngj.PngWriter CreatePngWriter (global::System.IO.Stream p0, AR.Com.Norrarix.Pngj.ImageInfo p1);
	}
}
