/*
 * Abstract base whose JsonDerivedType attributes let System.Text.Json read and write the dewarp
 * subtype as 0 and the stitching subtype as 1.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.Common.UserHandling;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

[JsonDerivedType(typeof(VideoDewarpTransformDto), 0)]
[JsonDerivedType(typeof(VideoStitchingTransformDto), 1)]
public abstract class VideoTransformDto
{
	protected VideoTransformDto()
	{
	}
}
