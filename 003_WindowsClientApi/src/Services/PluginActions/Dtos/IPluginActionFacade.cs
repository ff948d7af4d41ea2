/*
 * Defines the event-argument types sent when a plugin action is added, updated or removed, and the
 * service contract for reading plugin actions. Each of the three concrete event classes adds
 * nothing of its own: it hands the plugin id and plugin action id to an abstract base that derives
 * from ServerEventArgs, so a receiver tells the kind of change apart by the runtime type. The
 * facade either lists a server's actions for a language code or fetches a single action described
 * by a request DTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.PluginActions.Dtos;

namespace WindowsClientApi.Services.PluginActions.Dtos
{
    [DataContract]
    public class PluginActionAddedEventArgs : PluginActionEventArgs
    {
        public PluginActionAddedEventArgs(string pluginId, string pluginActionId) : base(pluginId, pluginActionId)
        {
        }
    }

    [DataContract]
    public class PluginActionUpdatedEventArgs : PluginActionEventArgs
    {
        public PluginActionUpdatedEventArgs(string pluginId, string pluginActionId) : base(pluginId, pluginActionId)
        {
        }
    }

    [DataContract]
    public class PluginActionRemovedEventArgs : PluginActionEventArgs
    {
        public PluginActionRemovedEventArgs(string pluginId, string pluginActionId) : base(pluginId, pluginActionId)
        {
        }
    }

    [DataContract]
    public abstract class PluginActionEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Protected, so instances exist only through subclasses such as the added, updated and
        /// removed variants, which all forward both ids unchanged.
        /// </summary>
        protected PluginActionEventArgs(string pluginId, string pluginActionId)
        {
            PluginId = pluginId;
            PluginActionId = pluginActionId;
        }

        [DataMember]
        public string PluginId { get; }

        [DataMember]
        public string PluginActionId { get; }
    }
}

namespace WindowsClientApi.Services.PluginActions
{
    [ServiceContract]
    public interface IPluginActionFacade
    {
        Task<IReadOnlyList<GetPluginActionResponseDto>> GetPluginActionsAsync(ServerIdDto serverId,
            string languageCode, CancellationToken ct);

        /// <summary>
        /// Unlike the list call, this takes no cancellation token; the server, plugin, action and
        /// language all travel inside the one request object.
        /// </summary>
        Task<GetPluginActionResponseDto> TryGetPluginActionAsync(PluginActionRequestDto pluginActionRequestDto);
    }
}
