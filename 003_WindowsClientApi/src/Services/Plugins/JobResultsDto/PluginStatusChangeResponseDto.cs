/*
 * Serializable result of an uninstall, start or stop call, mapping string keys to a JobStatus for
 * each.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Plugins.JobResultsDto
{
    [DataContract]
    public class PluginStatusChangeResponseDto : Dto
    {
        /// <summary>
        /// The dictionary is stored by reference, not copied.
        /// </summary>
        public PluginStatusChangeResponseDto(IDictionary<string, JobStatus> results)
        {
            Results = results;
        }

        [DataMember]
        public IDictionary<string, JobStatus> Results { get; }
    }
}
