using System;
using System.Runtime.InteropServices;
namespace com.daltenor.artes.ihap
{
    /// <summary> If a call listener is set in an {@link IhapLocator IhapLocator} the
    /// <code>startCall</code> method gets called just before each call and
    /// the <code>finishCall</code> method just after each call.
    /// <p>
    /// Please note that the <code>finishCall</code> method also gets called in case of
    /// a callback as it is actually independet of the caller or called process.
    /// <p>
    /// Callback: A callback happens if a "called" process makes an IHAP call to the
    /// calling process.
    /// </summary>
    [ComVisible(false)]
    public interface CallListener
    {
        /// <summary>
        /// Runs just before each call, as described in the interface summary.
        /// </summary>
        void startCall(CallInfo callInfo);

        /// <summary>
        /// The listener receives the result and the exception together, so it has to check which
        /// one is set.
        /// </summary>
        void finishCall(CallInfo callInfo, Object result, Exception e);
    }
}
