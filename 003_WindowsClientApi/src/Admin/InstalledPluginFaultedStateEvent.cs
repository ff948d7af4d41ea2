/*
 * Status event that names a plugin; its log message embeds the name, which prints as an empty
 * value when null.
 */
using System;
using Axis.Core.Text;

namespace WindowsClientApi.Admin
{
    [Serializable]
    public class InstalledPluginFaultedStateEvent : ServerStatusEvent
    {
        public string PluginName { get; set; }

        public override string CreateLogMessage()
        {
            return Txt.I($"[{nameof(InstalledPluginFaultedStateEvent)}: {nameof(PluginName)}={PluginName}]");
        }
    }
}
