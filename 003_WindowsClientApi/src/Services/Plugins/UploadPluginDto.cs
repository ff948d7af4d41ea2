/*
 * Serializable wrapper for a single Guid file handle. Unlike the server-bound plugin requests, it
 * calls the parameterless Dto base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class UploadPluginDto : Common.Dto
    {
        public UploadPluginDto(Guid fileHandle)
        {
            FileHandle = fileHandle;
        }

        [DataMember]
        public Guid FileHandle { get; }
    }
}
