/*
 * Result reporting a failed update for one camera, identified only by its integer CameraId.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class UpdateFailedResultDto : Dto
{
    public UpdateFailedResultDto(int cameraId)
    {
        CameraId = cameraId;
    }
    
    public UpdateFailedResultDto()
    {
    }
    
    [JsonInclude]
    public int CameraId { get; set; }
}
