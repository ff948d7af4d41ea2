using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Common.UserHandling.Device;

namespace WindowsClientApi.Common.Decoder;

/// <summary>
/// PresentViewsAsync sends several views at once, while PresentSequenceAsync sends one. Both answer
/// with a DecoderResponseDto whose entries carry a DecoderResponseCodeDto.
/// GetDecoderPermissionsAsync is scoped by server, not by decoder.
/// </summary>
[Facade]
public interface IDecoderFacade
{
    /// <summary>
    /// Presents the given <paramref name="viewIds"/> to the decoder.
    /// </summary>
    /// <param name="decoderId">Id of the decoder.</param>
    /// <param name="viewIds">View Ids of the views to present.</param>
    /// <param name="ct"></param>
   Task<DecoderResponseDto> PresentViewsAsync(
        IdDto decoderId, 
        IReadOnlyList<DecodableViewIdDto> viewIds, 
        CancellationToken ct);

    /// <summary>
    /// Presents the given <paramref name="decodableView"/> to the decoder.
    /// </summary>
    /// <param name="decoderId">Id of the decoder.</param>
    /// <param name="decodableView">Decodable view.</param>
    /// <param name="ct"></param>
    Task<DecoderResponseDto> PresentSequenceAsync(
        IdDto decoderId, 
        DecodableViewIdDto decodableView, 
        CancellationToken ct);

    /// <summary>
    /// Gets the decodable view permissions for the given user.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<IList<DevicePermissionsDto>> GetDecoderPermissionsAsync(ServerIdDto serverId, CancellationToken ct);
}
