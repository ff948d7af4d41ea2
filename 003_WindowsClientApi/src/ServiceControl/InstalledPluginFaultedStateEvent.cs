/*
 * Defines a serializable server-status event that reports a faulted installed plugin and turns its
 * name into a bracketed log message.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Axis.Core.Text;
using WindowsClientApi.Common.Versions;
using WindowsClientApi.Admin;
namespace WindowsClientApi.ServiceControl
{
    // installed plugin has faulted
    [Serializable]
    public class InstalledPluginFaultedStateEvent : ServerStatusEvent
    {
        public string PluginName { get; set; }

        /// <summary>
        /// With PluginName "Foo" the interpolated text is "[InstalledPluginFaultedStateEvent:
        /// PluginName=Foo]" before Txt.I handles it.
        /// </summary>
        public override string CreateLogMessage() => Txt.I($"[{nameof(InstalledPluginFaultedStateEvent)}: {nameof(PluginName)}={PluginName}]");
    }
}
