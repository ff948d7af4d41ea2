/*
 * Declares asset list reads over several servers: device counts as integers and item descriptions,
 * neither taking a cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.AssetList
{
    [Facade]
    public interface IAssetListFacade
    {
        Task<IReadOnlyList<int>> GetDeviceCountAsync(IReadOnlyList<ServerIdDto> serverId);
        Task<IReadOnlyList<ItemDescriptionDto>> GetAllItemDescriptionDtosAsync(IReadOnlyList<ServerIdDto> serverId);
    }
}
