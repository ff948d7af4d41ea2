/*
 * Turns a COM HRESULT into an exception. A failure code throws GeneralMediaException with the
 * given message and the mapped exception as its inner exception, and a success code returns
 * quietly.
 */
using System.Runtime.InteropServices;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.FrameDecoding
{
    public static class Utility
    {
        public static void ThrowExceptionForHResult(int hresult, string errorMessage)
        {
            var exception = Marshal.GetExceptionForHR(hresult);

            if (exception != null)
            {
                throw new GeneralMediaException(errorMessage, exception);
            }
        }
    }
}
