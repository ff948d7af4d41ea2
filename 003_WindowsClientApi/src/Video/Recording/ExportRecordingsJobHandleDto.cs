/*
 * Job handle for a recording export that pairs the root job Guid with the Guid of a client
 * download job; the download handle can be reassigned through its public setter.
 */
namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common.LongRunning;

    [DataContract]
    public class ExportRecordingsJobHandleDto : JobHandleDto
    {
        public ExportRecordingsJobHandleDto(Guid rootJobHandle, Guid clientDownloadJobHandle)
            : base(rootJobHandle)
        {
            this.ClientDownloadJobHandle = clientDownloadJobHandle;
        }

        [DataMember]
        public Guid ClientDownloadJobHandle { get; set; }
    }
}
