/*
 * Holds the outcome of a camera operation: a DeviceOperationResult, the camera's configuration and
 * the device id. Its constructor passes no server id to the Dto base.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class CameraResultDto : Dto
	{
		public CameraResultDto(DeviceOperationResult result, CameraConfigDto cameraConfigDto, int deviceId)
		{
			Result = result;
			CameraConfigDto = cameraConfigDto;
			DeviceId = deviceId;
		}

		public CameraResultDto() //Deserialization
		{
		}

		[JsonInclude]
		public DeviceOperationResult Result { get; set; }

		[JsonInclude]
		public CameraConfigDto CameraConfigDto { get; set; }

		[JsonInclude]
		public int DeviceId { get; set; }
	}
}
