/*
 * Declares building a device report from a list of devices and the kinds of information to
 * include.
 */
namespace WindowsClientApi.Services.DeviceReporting;

[Facade]
public interface IDeviceReportingFacade
{
    Task<IList<DeviceReportDataDto>> CreateReportAsync(IList<IdDto> deviceList, IList<InformationType> informationTypes, CancellationToken ct);
}
