using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Holds edge storage edit is successfull or not
    /// </summary>
    [Dto]
    public class EdgeStorageResultDto: Dto
    {

        /// <summary>
        /// Pairs a camera with the result of its edge storage change.
        /// </summary>
        public EdgeStorageResultDto(int cameraId, 
                                    EdgeStorageStatus status)
        {
            CameraId = cameraId;
            Status = status;
        }

        /// <summary>
        /// Used by deserialization.
        /// </summary>
        public EdgeStorageResultDto()
        {
        }
        /// <summary>
        /// Camera  identifier.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Edge storage status.
        /// </summary>
        [JsonInclude]
        public EdgeStorageStatus Status { get; set; }
    }
}
