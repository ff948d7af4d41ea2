/*
 * A view frame whose layout is a list of FolderLayoutItemDto entries, plus a flag marking it as
 * the root folder.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class FolderViewFrameDto: ContainerViewFrameDto<FolderLayoutItemDto>
{
    /// <summary>
    /// The base constructor supplies an empty Layouts list, and IsRoot stays false.
    /// </summary>
    public FolderViewFrameDto()
    {
    }

    /// <summary>
    /// The layouts list is kept by reference. Nothing here checks that only one frame has IsRoot
    /// set.
    /// </summary>
    public FolderViewFrameDto(string name, bool isRoot, IList<FolderLayoutItemDto> layouts) : base(name, layouts)
    {
        IsRoot = isRoot;
    }

    public FolderViewFrameDto(int? id, int? version, string name, bool isRoot, IList<FolderLayoutItemDto> layouts, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, layouts, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        IsRoot = isRoot;
    }

    public FolderViewFrameDto(Guid serverId, int? id, int? version, string name, bool isRoot, IList<FolderLayoutItemDto> layouts) : base(serverId, id, version, name, layouts)
    {
        IsRoot = isRoot;
    }

    [JsonInclude]
    public bool IsRoot { get; set; }
}
