#nullable disable
using System;
using AR.Com.Norrarix.Pngj;
using AR.Com.Norrarix.Pngj.Chunks;
using Android.Runtime;
using Java.Interop;

namespace AR.Com.Norrarix.Pngj.Chunks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/interface[@name='ChunkPredicate']"
	[Register ("ar/com/norrarix/pngj/chunks/ChunkPredicate", "", "AR.Com.Norrarix.Pngj.Chunks.IChunkPredicateInvoker")]
	public partial interface IChunkPredicate : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='ar.com.norrarix.pngj.chunks']/interface[@name='ChunkPredicate']/method[@name='match' and count(parameter)=1 and parameter[1][@type='ar.com.norrarix.pngj.chunks.PngChunk']]"
		[Register ("match", "(Lar/com/norrarix/pngj/chunks/PngChunk;)Z", "GetMatch_Lar_com_norrarix_pngj_chunks_PngChunk_Handler:AR.Com.Norrarix.Pngj.Chunks.IChunkPredicateInvoker, NormeRen")]
		bool Match (AR.Com.Norrarix.Pngj.Chunks.PngChunk p0);
	}
}
