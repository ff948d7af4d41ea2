/*
 * Asks for changes to an existing camera, addressed by entity id, entity version and device id:
 * its connection, credentials, MAC address, video view, name, description and enabled state. The
 * server id goes to the Dto base. IsCredentialsChanged is a separate flag next to
 * DeviceCredentialsDto, and the constructor does not check that the two agree.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class EditCameraDto : Dto
	{
		/// <summary>
		/// All arguments are stored as given; null references such as videoView or
		/// deviceCredentialsDto are accepted.
		/// </summary>
		public EditCameraDto(DeviceConnection deviceConnection, DeviceCredentialsDto deviceCredentialsDto, bool isCredentialsChanged, Guid serverId, int entityId,
			int entityVersion, int deviceId, string macAddress, VideoViewDto videoView, string name, string description, bool isEnabled) : base(serverId)
		{
			DeviceConnection = deviceConnection;
			DeviceCredentialsDto = deviceCredentialsDto;
			IsCredentialsChanged = isCredentialsChanged;
			EntityId = entityId;
			EntityVersion = entityVersion;
			DeviceId = deviceId;
			MacAddress = macAddress;
			VideoView = videoView;
			Name = name;
			Description = description;
			IsEnabled = isEnabled;
		}

		public EditCameraDto() //Deserialization
		{
		}

		[JsonInclude]
		public DeviceConnection DeviceConnection { get; set; }

		[JsonInclude]
		public DeviceCredentialsDto DeviceCredentialsDto { get; set; }

		[JsonInclude]
		public bool IsCredentialsChanged { get; set; }

		[JsonInclude]
		public int EntityId { get; set; }

		[JsonInclude]
		public int EntityVersion { get; set; }

		[JsonInclude]
		public int DeviceId { get; set; }

		[JsonInclude]
		public string MacAddress { get; set; }

		[JsonInclude]
		public VideoViewDto VideoView { get; set; }

		[JsonInclude]
		public string Name { get; set; }

		[JsonInclude]
		public string Description { get; set; }

		[JsonInclude]
		public bool IsEnabled { get; set; }
	}
}
