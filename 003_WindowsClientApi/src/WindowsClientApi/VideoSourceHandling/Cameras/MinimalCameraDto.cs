/*
 * Camera record with only an id and a name. Every constructor passes null as the version to DBDto,
 * and the parameterless one passes a null id as well.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class MinimalCameraDto : DBDto
	{
		public MinimalCameraDto() : base(null, null)
		{
		}

		public MinimalCameraDto(int id) : base(id, null)
		{
		}

		public MinimalCameraDto(int id, string name) : base(id, null)
		{
			Name = name;
		}

		[JsonInclude]
		public string Name { get; set; }
	}
}
