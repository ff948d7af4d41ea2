using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// StartInstallJobAsync starts a job and returns no result; clientTaskId is the caller's Guid for
/// that job. TryGetApplicationCapabilityAsync and ListApplicationsAsync take the same kind of
/// device list and return their results as read-only lists.
/// </summary>
[Facade]
public interface IAcapFacade
{
    /// <summary>
    /// Start installing an ACAP file on devices.
    /// </summary>
    /// <param name="deviceList">List of devices to install on.</param>
    /// <param name="clientTaskId">The client task Id.</param>
    /// <param name="applicationName">The application name.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartInstallJobAsync(IReadOnlyList<IdDto> deviceList, Guid clientTaskId, string applicationName, CancellationToken ct);

    /// <summary>
    /// Try get application capabilities from devices.
    /// </summary>
    /// <param name="deviceList">List of devices to get capabilities from.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<AcapCapabilityDto>> TryGetApplicationCapabilityAsync(IReadOnlyList<IdDto> deviceList, CancellationToken ct);

    /// <summary>
    /// Lists the applications on devices.
    /// </summary>
    /// <param name="deviceList">List of devices to list applications on.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<DeviceAcapsDto>> ListApplicationsAsync(IReadOnlyList<IdDto> deviceList, CancellationToken ct);
}
