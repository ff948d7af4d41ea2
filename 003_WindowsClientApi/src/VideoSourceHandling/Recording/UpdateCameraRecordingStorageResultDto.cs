/*
 * Wraps the AddCameraResultDto that results from changing a camera's recording storage, for JSON
 * serialization. The value is stored unchecked and may be null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class UpdateCameraRecordingStorageResultDto
    {
        public UpdateCameraRecordingStorageResultDto(AddCameraResultDto addCameraResultDto)
        {
            this.AddCameraResultDto = addCameraResultDto;
        }
        
        public UpdateCameraRecordingStorageResultDto()
        {
        }

        [JsonInclude]
        public AddCameraResultDto AddCameraResultDto { get; set; }
    }
}
