/*
 * The reading side of an IHAP stream, yielding either a call or a reply.
 */
namespace com.daltenor.artes.ihap
{
    internal interface IhapInput : IhapStream
    {
        IhapCall readCall();
        IhapReply readReply();
    }
}
