/*
 * An event with no data; its type alone is the signal to receivers.
 */
namespace WindowsClientApi.Common.Settings
{
    [Dto]
    public class ServerSettingsFlushRequiredEventArgs : ServerEventArgs
    {
        public ServerSettingsFlushRequiredEventArgs()
        {
        }
    }
}
