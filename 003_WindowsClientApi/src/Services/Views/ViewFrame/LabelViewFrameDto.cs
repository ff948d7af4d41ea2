/*
 * A view frame with no data of its own. It carries the name and access fields of ViewFrameDto, and
 * only its type, recorded by the JSON discriminator, sets it apart.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class LabelViewFrameDto : ViewFrameDto
{
    public LabelViewFrameDto()
    {
    }

    public LabelViewFrameDto(string name) : base(name)
    {
    }

    /// <summary>
    /// Forwards every argument to ViewFrameDto unchanged.
    /// </summary>
    public LabelViewFrameDto(int? id, int? version, string name, bool hasEditAccess = false, bool hasMoveAccess = false,
        bool hasRemoveAccess = false) : base(id, version, name, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
    }

    public LabelViewFrameDto(Guid serverId, int? id, int? version, string name) : base(serverId, id, version, name)
    {
    }
}
