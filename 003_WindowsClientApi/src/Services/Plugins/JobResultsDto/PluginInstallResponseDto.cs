/*
 * Serializable outcome of a plugin install: the plugin id, the file name and the JobStatus of the
 * job.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Plugins.JobResultsDto
{
    [DataContract]
    public class PluginInstallResponseDto : Dto
    {
        /// <summary>
        /// The properties also have public setters, so the values set here can be replaced after
        /// construction.
        /// </summary>
        public PluginInstallResponseDto(string pluginId, string pluginFileName, JobStatus result)
        {
            PluginId = pluginId;
            PluginFileName = pluginFileName;
            Result = result;
        }

        [DataMember]
        public string PluginId { get; set; }
        [DataMember]
        public string PluginFileName { get; set; }
        [DataMember]
        public JobStatus Result { get; set; }
    }
}
