/*
 * Reports a camera's connection, entity id and version, device id, name, description and video
 * view together with a DeviceOperationResult. Unlike EditCameraDto, it holds no credentials, MAC
 * address or enabled flag, and it sets no server id on the Dto base.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

[Dto]
public class EditCameraResultDto : Dto
{
	public EditCameraResultDto(DeviceConnection deviceConnection, int entityId, int entityVersion,
		int deviceId, string name, string description, VideoViewDto videoView, DeviceOperationResult result)
	{
		DeviceConnection = deviceConnection;
		EntityId = entityId;
		EntityVersion = entityVersion;
		DeviceId = deviceId;
		Name = name;
		Description = description;
		VideoView = videoView;
		Result = result;
	}

	public EditCameraResultDto() //Deserialization
	{
	}

	[JsonInclude]
	public DeviceConnection DeviceConnection { get; set; }

	[JsonInclude]
	public int EntityId { get; set; }

	[JsonInclude]
	public int EntityVersion { get; set; }

	[JsonInclude]
	public int DeviceId { get; set; }

	[JsonInclude]
	public string Name { get; set; }

	[JsonInclude]
	public string Description { get; set; }

	[JsonInclude]
	public VideoViewDto VideoView { get; set; }

	[JsonInclude]
	public DeviceOperationResult Result { get; set; }
}
