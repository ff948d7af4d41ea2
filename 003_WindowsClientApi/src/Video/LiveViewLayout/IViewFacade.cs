/*
 * WCF service contract for reading and editing a server's live view layout tree, each call taking
 * a ServerIdDto to pick the server. ListViewInfoAsync returns a ViewListsDto, whose frame
 * dictionary and ViewRootDto hold the frames and layout items that the other calls take as
 * arguments.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;

    using WindowsClientApi.Common.ServerManagement;

    [ServiceContract]
    public interface IViewFacade
    {
        Task<ViewListsDto> ListViewInfoAsync(ServerIdDto serverId, CancellationToken ct);
        /// <summary>
        /// Unlike the other operations, this one takes no CancellationToken.
        /// </summary>
        Task CreateViewsIfNoViewsExistAsync(ServerIdDto serverId, string splitViewDefaultName);
        Task<List<ViewFrameDto>> AddAsync(ServerIdDto serverId, FolderViewFrameDto parentDto, IList<ViewFrameDto> frames, int layoutIndex, CancellationToken ct);
        Task AddAsReferenceAsync(ServerIdDto serverId, FolderViewFrameDto root, ContainerViewFrameDto containerViewFrameDto, int layoutIndex, CancellationToken ct);
        Task ModifyAsync(ServerIdDto serverId, ViewFrameDto frameToModify, CancellationToken ct);
        Task RemoveAsync(ServerIdDto serverId, ContainerViewFrameDto parentFrame, LayoutItemDto itemToRemove, CancellationToken ct);
        Task RemoveLayoutItemsAsync(ServerIdDto serverId, IList<LayoutItemDto> itemsToRemove, CancellationToken ct);
        /// <summary>
        /// The new parent is passed as a plain int id, while the other calls pass parent frames as
        /// DTOs.
        /// </summary>
        Task MoveViewAsync(ServerIdDto serverId, IEnumerable<LayoutItemDto> dtos, int index, int newParentId, CancellationToken ct);
        Task<Guid> PrepareMapImageDataDownloadAsync(ServerIdDto serverId, MapImageDto mapImageDto, CancellationToken ct);
    }
}
