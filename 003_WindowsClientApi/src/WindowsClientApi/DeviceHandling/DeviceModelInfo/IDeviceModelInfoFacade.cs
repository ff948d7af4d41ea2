/*
 * Declares a serializable error code set and a service contract with one cancellable call that
 * refreshes model info for a given server.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.DeviceModelInfo
{
    /// <summary>
    /// Each member is marked EnumMember so its name is carried through data-contract serialization.
    /// Success is the zero value, so it is also the default.
    /// </summary>
    [DataContract]
    public enum ErrorCode
    {
        [EnumMember] Success,
        [EnumMember] ApiNotReachable,
        [EnumMember] NoModelInfoResults,
        [EnumMember] CancellationRequested,
        [EnumMember] HttpRequestError,
        [EnumMember] NoUpdates
    }

    [ServiceContract]
    [Acm]
    public interface IDeviceModelInfoFacade
    {
        Task<RefreshModelInfoResultDto> RefreshModelInfoAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
