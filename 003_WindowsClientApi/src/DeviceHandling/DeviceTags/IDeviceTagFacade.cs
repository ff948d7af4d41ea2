/*
 * Declares batch create, update, delete and untag operations for device tags, plus a read of all
 * tags on one server. Writes take lists of DTOs or ids; only the read is scoped by server id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.DeviceTags
{
    [Facade]
    public interface IDeviceTagFacade
    {
        Task CreateAsync(IList<DeviceTagDto> deviceTagDtos, CancellationToken ct);
        Task UpdateAsync(IList<DeviceTagDto> deviceTagDtos, CancellationToken ct);
        Task DeleteAsync(IList<IdDto> deviceTagIds, CancellationToken ct);
        Task<IList<DeviceTagDto>> GetAllDeviceTagsAsync(ServerIdDto serverIdDto, CancellationToken ct);
        Task UntagAsync(IList<UntagDto> untagDtos, CancellationToken ct);
    }
}
