/*
 * Pairs an entity id with its name as a result; it sets no server id on the Dto base.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class ChangeCameraNameResultDto : Dto
	{
		public ChangeCameraNameResultDto(int entityId, string name)
		{
			EntityId = entityId;
			Name = name;
		}

		public ChangeCameraNameResultDto() //Deserialization
		{
		}

		[JsonInclude]
		public int EntityId { get; set; }

		[JsonInclude]
		public string Name { get; set; }
	}
}
