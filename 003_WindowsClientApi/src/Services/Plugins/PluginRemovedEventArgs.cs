/*
 * Serializable event payload that adds nothing to ServerEventArgs.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginRemovedEventArgs : ServerEventArgs
    {
    }
}
