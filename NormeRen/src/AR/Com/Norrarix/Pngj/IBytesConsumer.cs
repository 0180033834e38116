/*
 * Binds a Java interface that takes a byte array and two ints through Consume, which returns an
 * int, and exposes its isDone getter as IsDone; IBytesConsumerInvoker wraps Java implementations.
 */
using System;
using Android.Runtime;


namespace AR.Com.Norrarix.Pngj
{
	[Register("ar/com/norrarix/pngj/IBytesConsumer", "", "AR.Com.Norrarix.Pngj.IBytesConsumerInvoker")]
	public interface IBytesConsumer : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool IsDone {
			[Register ("isDone", "()Z", "GetIsDoneHandler:AR.Com.Norrarix.Pngj.IBytesConsumerInvoker, NormeRen")] get;
		}

		[Register ("consume", "([BII)I", "GetConsume_arrayBIIHandler:AR.Com.Norrarix.Pngj.IBytesConsumerInvoker, NormeRen")]
		unsafe int Consume (byte[] p0, int p1, int p2);

	}
}
