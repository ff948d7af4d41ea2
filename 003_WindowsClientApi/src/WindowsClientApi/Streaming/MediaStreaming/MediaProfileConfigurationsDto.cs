/*
 * A DTO type with no members beyond its Dto base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class MediaProfileConfigurationsDto : Dto
{
}
