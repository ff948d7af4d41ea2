/*
 * Update request for an existing plugin. The server Guid goes to the Dto base, while the plugin
 * id, the new file name and the upload task Guid are kept here. It has the same file and task
 * fields as PluginInstallDto, plus PluginId.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginUpdateDto : Dto
    {
        public PluginUpdateDto(Guid serverId, string pluginId, string fileName, Guid uploadPluginClientTaskId)
            : base(serverId)
        {
            PluginId = pluginId;
            FileName = fileName;
            UploadPluginClientTaskId = uploadPluginClientTaskId;
        }

        [DataMember]
        public string PluginId { get; }
        [DataMember]
        public string FileName { get; }
        [DataMember]
        public Guid UploadPluginClientTaskId { get; }
    }
}
