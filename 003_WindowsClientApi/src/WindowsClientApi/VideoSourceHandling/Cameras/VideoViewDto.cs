/*
 * Names a video view by token and name. The full constructor rejects null for either, but the
 * parameterless deserialization constructor leaves both null.
 */
using System.Text.Json.Serialization;

using Axis.Core.Contracts;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class VideoViewDto
	{
		public VideoViewDto(string token, string name)
		{
			Parameter.RequiresNotNull(token);
			Parameter.RequiresNotNull(name);
			Token = token;
			Name = name;
		}

		public VideoViewDto() //Deserialization
		{
		}

		[JsonInclude]
		public string Token { get; set; }

		[JsonInclude]
		public string Name { get; set; }
	}
}
