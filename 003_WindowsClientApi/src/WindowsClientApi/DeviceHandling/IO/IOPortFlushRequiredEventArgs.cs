/*
 * Server event with no payload; receiving an instance of this type is the whole message.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortFlushRequiredEventArgs : ServerEventArgs
    {
        public IOPortFlushRequiredEventArgs()
        {
        }
    }
}
