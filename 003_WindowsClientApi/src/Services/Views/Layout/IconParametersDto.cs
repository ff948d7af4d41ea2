/*
 * Holds how one icon is drawn: its size, name display, template key, an RGB colour, a coverage
 * area with its own range, width, rotation, flashing and colour, and several recording-indicator
 * and direction-arrow switches. The full constructor and Clone are coupled, because Clone rebuilds
 * the object by passing every property positionally to that constructor, so a new property needs a
 * new parameter and a matching argument in Clone.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.Layout;

[Dto]
public class IconParametersDto : Dto, ICloneable
{
    /// <summary>
    /// Only the first eight arguments are required. For example, new IconParametersDto(1.0, true,
    /// pos, key, 255, 0, 0, false) gives an icon with colour 255,0,0, NameMaxLines 1, coverage
    /// colour 0,0,0 and every later switch false.
    /// </summary>
    public IconParametersDto(double mapIconSize, bool showName, NamePosition namePosition,
        string iconTemplateKey, byte iconColorR, byte iconColorG, byte iconColorB, bool showCoverageArea,
        int maxNameLines = 1, double coverageAreaRange = 0.0, int coverageAreaWidth = 0,
        double coverageAreaRotation = 0.0, bool coverageAreaFlashOnActivity = false,
        byte coverageAreaColorR = 0, byte coverageAreaColorG = 0, byte coverageAreaColorB = 0,
        bool showRecordingIndicators = false, bool showVideoRecordingIndicator = false,
        bool showMotionRecordingIndicator = false, bool showObjectDetectionRecordingIndicator = false,
        bool showActionRuleRecordingIndicator = false, bool smallRecordingIndicators = false,
        bool showDirectionArrow = false)
    {
        MapIconSize = mapIconSize;
        ShowName = showName;
        NamePosition = namePosition;
        IconTemplateKey = iconTemplateKey;
        IconColorR = iconColorR;
        IconColorG = iconColorG;
        IconColorB = iconColorB;
        ShowCoverageArea = showCoverageArea;
        NameMaxLines = maxNameLines;
        CoverageAreaRange = coverageAreaRange;
        CoverageAreaWidth = coverageAreaWidth;
        CoverageAreaRotation = coverageAreaRotation;
        CoverageAreaFlashOnActivity = coverageAreaFlashOnActivity;
        CoverageAreaColorR = coverageAreaColorR;
        CoverageAreaColorG = coverageAreaColorG;
        CoverageAreaColorB = coverageAreaColorB;
        ShowRecordingIndicators = showRecordingIndicators;
        ShowVideoRecordingIndicator = showVideoRecordingIndicator;
        ShowMotionRecordingIndicator = showMotionRecordingIndicator;
        ShowObjectDetectionRecordingIndicator = showObjectDetectionRecordingIndicator;
        ShowActionRuleRecordingIndicator = showActionRuleRecordingIndicator;
        SmallRecordingIndicators = smallRecordingIndicators;
        ShowDirectionArrow = showDirectionArrow;
    }

    /// <summary>
    /// Unlike the full constructor, this one leaves NameMaxLines at 0 instead of 1 and
    /// IconTemplateKey at null. An instance read from JSON that lacks these fields keeps those
    /// values.
    /// </summary>
    public IconParametersDto():base()
    {

    }

    [JsonInclude]
    public double MapIconSize { get; set; }

    [JsonInclude]
    public bool ShowName { get; set; }

    [JsonInclude]
    public NamePosition NamePosition { get; set; }

    [JsonInclude]
    public string IconTemplateKey { get; set; }

    /// <summary>
    /// Each colour channel is a byte, so each component is limited to 0 to 255.
    /// </summary>
    [JsonInclude]
    public byte IconColorR { get; set; }

    [JsonInclude]
    public byte IconColorG { get; set; }

    [JsonInclude]
    public byte IconColorB { get; set; }

    [JsonInclude]
    public bool ShowCoverageArea { get; set; }

    [JsonInclude]
    public int NameMaxLines { get; set; }

    [JsonInclude]
    public double CoverageAreaRange { get; set; }

    [JsonInclude]
    public int CoverageAreaWidth { get; set; }

    [JsonInclude]
    public double CoverageAreaRotation { get; set; }

    [JsonInclude]
    public bool CoverageAreaFlashOnActivity { get; set; }

    [JsonInclude]
    public byte CoverageAreaColorR { get; set; }

    [JsonInclude]
    public byte CoverageAreaColorG { get; set; }

    [JsonInclude]
    public byte CoverageAreaColorB { get; set; }

    [JsonInclude]
    public bool ShowRecordingIndicators { get; set; }

    [JsonInclude]
    public bool ShowVideoRecordingIndicator { get; set; }

    [JsonInclude]
    public bool ShowMotionRecordingIndicator { get; set; }

    [JsonInclude]
    public bool ShowObjectDetectionRecordingIndicator { get; set; }

    [JsonInclude]
    public bool ShowActionRuleRecordingIndicator { get; set; }

    [JsonInclude]
    public bool SmallRecordingIndicators { get; set; }

    [JsonInclude]
    public bool ShowDirectionArrow { get; set; }

    /// <summary>
    /// Returns object, as ICloneable requires, so callers cast the result back to
    /// IconParametersDto.
    /// </summary>
    public object Clone()
    {
        // The arguments must follow the constructor's parameter order exactly. Swapping two bool
        // switches would compile but move a value to the wrong property. Only members declared
        // here are copied; the copy's inherited Dto part comes from the constructor's implicit
        // base() call.
        return new IconParametersDto(MapIconSize, ShowName, NamePosition,
            IconTemplateKey, IconColorR, IconColorG, IconColorB, ShowCoverageArea, NameMaxLines,
            CoverageAreaRange, CoverageAreaWidth, CoverageAreaRotation, CoverageAreaFlashOnActivity,
            CoverageAreaColorR, CoverageAreaColorG, CoverageAreaColorB, ShowRecordingIndicators,
            ShowVideoRecordingIndicator, ShowMotionRecordingIndicator, ShowObjectDetectionRecordingIndicator,
            ShowActionRuleRecordingIndicator, SmallRecordingIndicators, ShowDirectionArrow);
    }
}
