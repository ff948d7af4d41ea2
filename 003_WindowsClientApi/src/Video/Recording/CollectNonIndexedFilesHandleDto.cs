/*
 * Job handle for collecting non-indexed files that holds only the root job Guid and adds no fields
 * of its own.
 */
namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common.LongRunning;

    [DataContract]
    public class CollectNonIndexedFilesHandleDto : JobHandleDto
    {
        public CollectNonIndexedFilesHandleDto(Guid rootJobHandle)
            : base(rootJobHandle)
        {
        }
    }
}
