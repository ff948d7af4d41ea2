using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.RuleHandling;
using WindowsClientApi.Services.Views.Layout;
using WindowsClientApi.Services.Views.ViewFrame;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.Services.Views;

/// <summary>
/// This service handles queries from the NvrClients regarding Views
/// </summary>
[Facade]
public interface IViewFacade
{
    /// <summary>
    /// Add a new ViewFrame to the specified Folder.
    /// The LayoutItems contain the positions of all the children Views of the new ViewFrame.
    /// For nested ViewFrames the children must be added separately using the <see cref="AddToFolderAsync"/> function.
    /// </summary>
    /// <param name="dto"></param>
    /// <param name="parentId"></param>
    /// <param name="ct"></param>
    Task AddToFolderAsync(ViewFrameDto dto, int parentId, CancellationToken ct);

    /// <summary>
    /// Add a new ViewFrame to the specified Root-Folder if it doesn't already exist.
    /// Nested ViewFrame doesn't exist as part of the ViewFrameDto and needs to be added separately using the AddToFolder-function.
    /// </summary>
    /// <param name="dto"></param>
    /// <param name="ct"></param>
    Task AddToRootFolderAsync(ViewFrameDto dto, CancellationToken ct);

    /// <summary>
    /// Overwrites the old ViewFrame with the passed data. The view and it's data should exist
    /// and have been send to the client before.
    /// </summary>
    /// <param name="dto"></param>
    /// <param name="ct"></param>
    Task EditAsync(ViewFrameDto dto, CancellationToken ct);

    /// <summary>
    /// Remove the layout item with the ID's of the passed LayoutItemDto.
    /// </summary>
    Task RemoveLayoutItemsAsync(IReadOnlyList<IdDto> layoutItems, CancellationToken ct);

    /// <summary>
    /// Moves the passed layout items to the passed folder at the specified index.
    /// Moving an item to a static view folder has no effect.
    /// </summary>
    /// <param name="childrenDtos">
    /// The list needs to be ordered according to the index property.
    /// Contains all layout items which have either the new_parent_id as id_fk or have an layoutItemId which is contained in current_parent_ids.
    /// </param>
    /// <param name="newParentId">The folders ID or 0 for the root folder.</param>
    /// <param name="index">The target index after the move.</param>
    /// <param name="ct"></param>
    Task MoveAsync(IReadOnlyList<FolderLayoutItemDto> childrenDtos, int newParentId, int index, CancellationToken ct);

    /// <summary>
    /// Get metadata for all Folders and ViewFrames.
    /// </summary>
    /// <param name="serverId">The id of the server to get the view frames from</param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<ViewFrameDto>> GetAllAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Create a view for each device (each device not in a dynamic view folder) and puts these views in the root folder
    /// in case no views exist initially. For each video channel a device has, a child view will be created and positioned on top of
    /// the device view.
    /// </summary>
    /// <param name="serverId">The id of the server to create the views on.</param>
    /// <param name="ct"></param>
    /// <param name="splitViewDefaultName">Customizable name of the default split/grid view for the NVRs. Default is "View 0".</param>
    /// <returns></returns>
    Task CreateViewsIfNoViewsExistAsync(ServerIdDto serverId, string splitViewDefaultName, CancellationToken ct);

    /// <summary>
    /// Returns the image of the map associated with the given id.
    /// </summary>
    /// <param name="mapId"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<byte[]> GetMapImageAsync(IdDto mapId, CancellationToken ct);

    /// <summary>
    /// Get all UI LiveActions(buttons) that are configured to be triggered by hotspots in the
    /// provided view.
    /// </summary>
    /// <param name="viewId"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<TriggeredLiveViewActionDto>> GetLiveViewActionForHotspotAsync(IdDto viewId, CancellationToken ct);
}
