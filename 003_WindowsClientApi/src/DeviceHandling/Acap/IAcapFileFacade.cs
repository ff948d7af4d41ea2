using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// The result maps each int key to the latest Version for the given ACAP type.
/// </summary>
[Facade]
public interface IAcapFileFacade
{
    /// <summary>
    /// Gets the latest version of the acap files for the specified types.
    /// </summary>
    /// <param name="deviceIds">The ids of the devices, if a null list is suplied all supported devices will be taken into consideration</param>
    /// <param name="acapTypeDto">The acap type.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IDictionary<int, Version>> GetLatestAcapFileVersionAsync(
        IReadOnlyList<IdDto> deviceIds,
        AcapTypeDto acapTypeDto,
        CancellationToken ct);
}
