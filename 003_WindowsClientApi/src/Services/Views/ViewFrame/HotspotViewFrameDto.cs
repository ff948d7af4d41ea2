/*
 * A view frame whose layout holds HotspotLayoutItemDto entries. It also keeps settings for dynamic
 * behaviour, minimum and maximum cell counts, two countdowns, muting of incoming audio, and which
 * navigation inputs are allowed. The four counts are nullable, so null stays distinct from 0, and
 * no constructor checks that MinimumCellCount is at most MaximumCellCount.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class HotspotViewFrameDto: ContainerViewFrameDto<HotspotLayoutItemDto>
{
    public HotspotViewFrameDto()
    {
    }

    /// <summary>
    /// Sets only name and layouts. Every hotspot setting stays false or null, and all three access
    /// flags stay false.
    /// </summary>
    public HotspotViewFrameDto(string name, IList<HotspotLayoutItemDto> layouts) : base(name, layouts)
    {
    }

    /// <summary>
    /// The eight hotspot settings are required and sit between layouts and the optional access
    /// flags. The runs of int? and bool values are positional, so a misordered call still compiles
    /// but fills the wrong properties.
    /// </summary>
    public HotspotViewFrameDto(int? id, int? version, string name, IList<HotspotLayoutItemDto> layouts, bool isDynamicHotspot,
        int? minimumCellCount, int? maximumCellCount, int? countdownRemoveView, int? countdownVisibility, bool muteIncomingAudio,
        bool allowManualClickNavigation, bool allowHotkeyNavigation, bool hasEditAccess = false, bool hasMoveAccess = false,
        bool hasRemoveAccess = false)
        : base(id, version, name, layouts, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        IsDynamicHotspot = isDynamicHotspot;
        MinimumCellCount = minimumCellCount;
        MaximumCellCount = maximumCellCount;
        CountdownRemoveView = countdownRemoveView;
        CountdownVisibility = countdownVisibility;
        MuteIncomingAudio = muteIncomingAudio;
        AllowManualClickNavigation = allowManualClickNavigation;
        AllowHotkeyNavigation = allowHotkeyNavigation;
    }

    /// <summary>
    /// Unlike the previous constructor, this one takes no access flags, so HasEditAccess,
    /// HasMoveAccess and HasRemoveAccess stay false.
    /// </summary>
    public HotspotViewFrameDto(Guid serverId, int? id, int? version, string name, IList<HotspotLayoutItemDto> layouts, bool isDynamicHotspot,
        int? minimumCellCount, int? maximumCellCount, int? countdownRemoveView, int? countdownVisibility, bool muteIncomingAudio, bool allowManualClickNavigation, bool allowHotkeyNavigation) : base(serverId, id, version, name, layouts)
    {
        IsDynamicHotspot = isDynamicHotspot;
        MinimumCellCount = minimumCellCount;
        MaximumCellCount = maximumCellCount;
        CountdownRemoveView = countdownRemoveView;
        CountdownVisibility = countdownVisibility;
        MuteIncomingAudio = muteIncomingAudio;
        AllowManualClickNavigation = allowManualClickNavigation;
        AllowHotkeyNavigation = allowHotkeyNavigation;
    }

    [JsonInclude]
    public bool IsDynamicHotspot { get; set; }

    /// <summary>
    /// Null means no value was given, which differs from 0; code reading these counts has to handle
    /// both.
    /// </summary>
    [JsonInclude]
    public int? MinimumCellCount { get; set; }

    [JsonInclude]
    public int? MaximumCellCount { get; set; }

    [JsonInclude]
    public int? CountdownRemoveView { get; set; }

    [JsonInclude]
    public int? CountdownVisibility { get; set; }

    [JsonInclude]
    public bool MuteIncomingAudio { get; set; }

    [JsonInclude]
    public bool AllowManualClickNavigation { get; set; }

    [JsonInclude]
    public bool AllowHotkeyNavigation { get; set; }
}
