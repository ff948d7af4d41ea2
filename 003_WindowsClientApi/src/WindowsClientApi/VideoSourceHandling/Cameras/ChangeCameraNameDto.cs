/*
 * Asks for a new name on one entity. The server id goes to the Dto base, and EntityId and NewName
 * are stored unchecked, so null or empty names pass through.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class ChangeCameraNameDto : Dto
	{
		public ChangeCameraNameDto(Guid serverId, int entityId, string newName) : base(serverId)
		{
			EntityId = entityId;
			NewName = newName;
		}

		public ChangeCameraNameDto() //Deserialization
		{
		}

		[JsonInclude]
		public int EntityId { get; set; }

		[JsonInclude]
		public string NewName { get; set; }
	}
}
