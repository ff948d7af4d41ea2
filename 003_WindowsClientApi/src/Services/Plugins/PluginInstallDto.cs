/*
 * Install request that names the server through the Dto base, together with the plugin file name
 * and the Guid of the client task that uploaded the file.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginInstallDto : Dto
    {
        public PluginInstallDto(Guid serverId, string fileName, Guid uploadPluginClientTaskId)
            : base(serverId)
        {
            FileName = fileName;
            UploadPluginClientTaskId = uploadPluginClientTaskId;
        }

        [DataMember]
        public string FileName { get; }
        [DataMember]
        public Guid UploadPluginClientTaskId { get; }
    }
}
