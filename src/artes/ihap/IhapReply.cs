using System;

namespace com.daltenor.artes.ihap
{
    /// <summary>
    /// Base of the two replies an IHAP call can get: IhapSuccessReply and IhapFaultReply.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class IhapReply
    {
    }
}
