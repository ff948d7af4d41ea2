/*
 * Identifies one camera by its integer id, with the server id passed to the Dto base.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class CameraIdDto : Dto
	{
		public CameraIdDto(Guid serverId, int cameraId) : base(serverId)
		{
			CameraId = cameraId;
		}

		public CameraIdDto() //Deserialization
		{
		}

		[JsonInclude]
		public int CameraId { get; set; }
	}
}
