/*
 * Pairs an entity id with a description string. Unlike the request form, it sets no server id on
 * the Dto base.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

[Dto]
public class ChangeCameraDescriptionResultDto : Dto
{
	public ChangeCameraDescriptionResultDto(int entityId, string description)
	{
		EntityId = entityId;
		Description = description;
	}

	public ChangeCameraDescriptionResultDto() //Deserialization
	{
	}

	[JsonInclude]
	public int EntityId { get; set; }

	[JsonInclude]
	public string Description { get; set; }
}
