/*
 * Generic base for view frames that own an ordered list of layout items of one concrete type T.
 * Each derived frame picks T, and LayoutItems offers the same items under the common LayoutItemDto
 * type.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public abstract class ContainerViewFrameDto<T> : ViewFrameDto, IContainerViewFrameDto where T : LayoutItemDto
{
    protected ContainerViewFrameDto()
    {
        // Only this constructor guarantees a non-null list. The others keep the caller's list
        // reference, null included, so later edits to that list show through Layouts.
        Layouts = new List<T>();
    }

    protected ContainerViewFrameDto(string name, IList<T> layouts) : base(name)
    {
        Layouts = layouts;
    }

    protected ContainerViewFrameDto(int? id, int? version, string name, IList<T> layouts, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        Layouts = layouts;
    }

    protected ContainerViewFrameDto(Guid serverId, int? id, int? version, string name, IList<T> layouts) : base(serverId, id, version, name)
    {
        Layouts = layouts;
    }

    [JsonInclude]
    public IList<T> Layouts { get; set; }

    [JsonIgnore]
    public IReadOnlyList<LayoutItemDto> LayoutItems => Layouts.Cast<LayoutItemDto>().ToList();
}
