using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

/// <summary>
/// Interface for handling on screen displays for supported cameras.
/// </summary>
[Facade]
public interface IOnvifOsdFacade
{
    /// <summary>
    /// Create a new OSD
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <param name="osdConfigurationDto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task CreateOSDAsync(IdDto cameraIdDto, OnvifOsdConfigurationDto osdConfigurationDto, CancellationToken ct);

    /// <summary>
    /// Remove an existing OSD
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <param name="osdToken"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task DeleteOSDAsync(IdDto cameraIdDto, string osdToken, CancellationToken ct);

    /// <summary>
    /// Get all current OSDs
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<OnvifOsdConfigurationDto>> GetOSDsAsync(IdDto cameraIdDto, CancellationToken ct);

    /// <summary>
    /// Update an existing OSD
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <param name="osdConfigurationDto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task SetOSDAsync(IdDto cameraIdDto, OnvifOsdConfigurationDto osdConfigurationDto, CancellationToken ct);

    /// <summary>
    /// Get camera supported OSD options
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<OsdOptionsDto> GetOSDOptionsAsync(IdDto cameraIdDto, CancellationToken ct);
}
