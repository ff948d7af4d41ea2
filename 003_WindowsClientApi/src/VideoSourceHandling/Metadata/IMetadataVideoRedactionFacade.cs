/*
 * Declares metadata lookups for redaction: a yes/no check for a camera and interval, then a
 * streamed fetch of bounding boxes.
 */
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata;

[Facade]
public interface IMetadataVideoRedactionFacade
{
    Task<bool> HasMetadataAsync(IdDto cameraIdDto, SearchIntervalDto searchIntervalDto, CancellationToken ct);

    /// <summary>
    /// Boxes and progress come back through the IResults sinks, not the task.
    /// </summary>
    Task FetchBoundingBoxesFromMetadataAsync(IdDto cameraIdDto, SearchIntervalDto searchIntervalDto, IResults<MetadataVideoRedactionPartialResultDto> remotePartialResult, IResults<MetadataProgressResultDto> remoteProgress, CancellationToken ct);
}
