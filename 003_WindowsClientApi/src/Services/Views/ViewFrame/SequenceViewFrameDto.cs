/*
 * A view frame whose layout is an ordered list of SequenceLayoutItemDto entries. It adds no
 * fields, and each constructor forwards its arguments to ContainerViewFrameDto.
 */
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class SequenceViewFrameDto: ContainerViewFrameDto<SequenceLayoutItemDto>
{
    public SequenceViewFrameDto()
    {
    }

    /// <summary>
    /// Passes only name and layouts to the base, with no id, version or access flags.
    /// </summary>
    public SequenceViewFrameDto(string name, IList<SequenceLayoutItemDto> layouts) : base(name, layouts)
    {
    }

    public SequenceViewFrameDto(int? id, int? version, string name, IList<SequenceLayoutItemDto> layouts, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, layouts, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
    }

    public SequenceViewFrameDto(Guid serverId, int? id, int? version, string name, IList<SequenceLayoutItemDto> layouts) : base(serverId, id, version, name, layouts)
    {
    }
}
