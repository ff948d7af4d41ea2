/*
 * Job result that adds an error message to the job id held by JobResultDto.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginJobResultDto : JobResultDto
    {
        public PluginJobResultDto(Guid jobId, string errorMessage) : base(jobId)
        {
            // The message is stored as given, and a null message is not replaced.
            ErrorMessage = errorMessage;
        }

        [DataMember]
        public string ErrorMessage { get; }
    }
}
