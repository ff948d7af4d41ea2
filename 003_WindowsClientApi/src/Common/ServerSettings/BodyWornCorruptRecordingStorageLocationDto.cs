/*
 * Names where recordings are stored: a disk root path and a recording directory. Both are plain
 * strings with no path checks.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class BodyWornCorruptRecordingStorageLocationDto : Dto
    {
        /// <summary>
        /// Both arguments are strings, so their order must match. The overload below additionally
        /// forwards serverId to the base Dto.
        /// </summary>
        public BodyWornCorruptRecordingStorageLocationDto(string diskRootPath, string recordingDirectory)
        {
            this.DiskRootPath = diskRootPath;
            this.RecordingDirectory = recordingDirectory;
        }

        public BodyWornCorruptRecordingStorageLocationDto(Guid serverId, string diskRootPath, string recordingDirectory) : base(serverId)
        {
            this.DiskRootPath = diskRootPath;
            this.RecordingDirectory = recordingDirectory;
        }

        public BodyWornCorruptRecordingStorageLocationDto()
        {
        }

        [JsonInclude]
        public string DiskRootPath { get; set; }

        [JsonInclude]
        public string RecordingDirectory { get; set; }

    }
}
