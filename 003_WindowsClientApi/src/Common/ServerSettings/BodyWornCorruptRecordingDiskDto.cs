/*
 * Reports one disk by its root path with two separate health answers: whether its status is OK and
 * whether it has enough free space.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class BodyWornCorruptRecordingDiskDto : Dto
    {
        /// <summary>
        /// Both flags are positional bools, so swapping them compiles without error.
        /// </summary>
        public BodyWornCorruptRecordingDiskDto(string rootPath, bool hasOkStatus, bool hasEnoughFreeSpace)
        {
            this.RootPath = rootPath;
            this.HasOkStatus = hasOkStatus;
            this.HasEnoughFreeSpace = hasEnoughFreeSpace;
        }

        public BodyWornCorruptRecordingDiskDto()
        {
        }

        [JsonInclude]
        public string RootPath { get; set; }

        [JsonInclude]
        public bool HasOkStatus { get; set; }

        [JsonInclude]
        public bool HasEnoughFreeSpace { get; set; }
    }
}
