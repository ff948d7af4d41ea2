/*
 * Service contract for SIP work on many devices in one call: applying settings, adding accounts,
 * or removing accounts by device id. Each method takes a list and returns a Task with no result
 * value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

[ServiceContract]
[Acm]
public interface ISipFacade
{
    [OperationContract]
    Task StartApplyDeviceSipSettingsAsync(IList<DeviceSipSettingsDto> deviceSipSettingsDtos);

    [OperationContract]
    Task StartAddAccountsAsync(IList<DeviceSipAddAccountsDto> deviceSipAddAccountDtos);

    [OperationContract]
    Task StartRemoveAccountsAsync(IList<IdDto> devices);
}
