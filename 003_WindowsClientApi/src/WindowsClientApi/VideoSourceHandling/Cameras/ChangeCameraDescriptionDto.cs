/*
 * Asks for a new description on one entity. The server id goes to the Dto base, and EntityId and
 * NewDescription are stored as given, with no check for null or empty text.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class ChangeCameraDescriptionDto : Dto
	{
		public ChangeCameraDescriptionDto(Guid serverId, int entityId, string newDescription) : base(serverId)
		{
			EntityId = entityId;
			NewDescription = newDescription;
		}

		public ChangeCameraDescriptionDto() //Deserialization
		{
		}

		[JsonInclude]
		public int EntityId { get; set; }

		[JsonInclude]
		public string NewDescription { get; set; }
	}
}
