/*
 * Binds a Java factory that makes a PngChunk from a ChunkRaw and an ImageInfo. CreateChunk may
 * return null and accepts a null ChunkRaw, while ImageInfo is not marked nullable.
 */
using System;
using Android.Runtime;

namespace AR.Com.Norrarix.Pngj
{
    [global::Android.Runtime.Register ("ar/com/norrarix/pngj/IChunkFactory", "", "AR.Com.Norrarix.Pngj.IChunkFactoryInvoker")]
	public interface IChunkFactory : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("createChunk", "(Lar/com/norrarix/pngj/chunks/ChunkRaw;Lar/com/norrarix/pngj/ImageInfo;)Lar/com/norrarix/pngj/chunks/PngChunk;", "GetCreateChunk_Lar_com_norrarix_pngj_chunks_ChunkRaw_Lar_com_norrarix_pngj_ImageInfo_Handler:AR.Com.Norrarix.Pngj.IChunkFactoryInvoker, NormeRen")]
		unsafe global::AR.Com.Norrarix.Pngj.Chunks.PngChunk? CreateChunk (global::AR.Com.Norrarix.Pngj.Chunks.ChunkRaw? p0, global::AR.Com.Norrarix.Pngj.ImageInfo p1);
	}
}
