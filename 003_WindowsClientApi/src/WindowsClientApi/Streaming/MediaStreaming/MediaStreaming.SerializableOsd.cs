using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Serializable]
[KnownType(typeof(OsdTextConfiguration))]
[KnownType(typeof(OsdImageConfiguration))]
public sealed class OnvifOsdConfigurationDto
{
    public string OnvifToken { get; set; }

    public OsdTypeDto Type { get; set; }

    public bool PositionSpecified { get; set; }
    public double PosX { get; set; }
    public double PosY { get; set; }
    public double PosZ { get; set; }
    public OsdTextConfiguration TextConfiguration { get; set; }
    public OsdImageConfiguration ImageConfiguration { get; set; }
}

[Serializable]
public sealed class OsdOptionsDto
{
    /// <summary>
    /// The maximum number of OSDs which may be configured.
    /// </summary>
    public int MaximumNumberOfOsds { get; set; }

    /// <summary>
    /// The list of types of OSD which may be configure.  Limits the one sent in <see cref="OnvifOsdConfigurationDto"/> available in <see cref="IOnvifOsdFacade.CreateOSDAsync"/> and <see cref="IOnvifOsdFacade.SetOSDAsync"/>.
    /// </summary>
    public IList<OsdTypeDto> Type { get; set; }

    /// <summary>
    /// UTC time used for any date or time OSD. If UTC time is not set, the daylight saving time for the current time zone might not be taken into account. Returns null if neither of CurrentTimeUTC or CurrentTimeLocal is set.
    /// </summary>
    public DateTime CurrentTimeUTC { get; set; }

    /// <summary>
    /// Local time used for any date or time OSD.Even if this is set, UTC time is preferred. Returns null if neither of CurrentTimeUTC or CurrentTimeLocal is set.
    /// </summary>
    public DateTime CurrentTimeLocal { get; set; }

    /// <summary>
    /// When these values are 0, no checks are made whether the camera exceeds the restriction.  Otherwise, the device will return an OnvifError using OnvifErrorCode.TooLargeParseFailed on exceeding the resolution or the textlength.
    /// </summary>
    public TextImageResolutionTypeDto? TextRestrictionsMaximumSize { get; set; } = null;

    /// <summary>
    ///  When these values are 0, no checks are made whether the camera exceeds the restriction.  Otherwise, the device will return an OnvifError using OnvifErrorCode.TooLargeParseFailed on exceeding the resolution or the textlength.
    /// </summary>
    public int TextRestrictionsMaximumLength { get; set; } = 0;

    /// <summary>
    /// When these values are 0, no checks are made whether the camera exceeds the restriction.  Otherwise, the device will return an OnvifError using OnvifErrorCode.TooLargeParseFailed on exceeding the resolution or the textlength.
    /// </summary>
    public int TextRestrictionsMaximumLines { get; set; } = 0;

    /// <summary>
    /// Indicates if the device supports setting the used color in the OSD. In case color is not supported by the device, any passed color info is ignored.  Limits the data sent in <see cref="OnvifOsdConfigurationDto"/> available in <see cref="IOnvifOsdFacade.CreateOSDAsync"/> and <see cref="IOnvifOsdFacade.SetOSDAsync"/>.
    /// </summary>
    public bool ColorSupported { get; set; }

    /// <summary>
    /// The modes supported by the device of defining the color of OSD. In case color is not supported by the device, any passed color info is ignored.  Limits the data sent in <see cref="OnvifOsdConfigurationDto"/> available in <see cref="IOnvifOsdFacade.CreateOSDAsync"/> and <see cref="IOnvifOsdFacade.SetOSDAsync"/>.
    /// </summary>
    public IList<OsdColorModeDto> ColorMode { get; set; }

    public OsdColorSpaceRange ColorSpaceRange { get; set; }

    /// <summary>
    /// Indicates if the device supports setting the background of the OSD. In case background color is not supported by the device, any passed color info is ignored.  Limits the data sent in <see cref="OnvifOsdConfigurationDto"/> available in <see cref="IOnvifOsdFacade.CreateOSDAsync"/> and <see cref="IOnvifOsdFacade.SetOSDAsync"/>.
    /// </summary>
    public bool BackgroundColorSupported { get; set; }

    /// <summary>
    /// The modes supported by the device of defining the background of the OSD. In case background color is not supported by the device, any passed color info is ignored.  Limits the data sent in <see cref="OnvifOsdConfigurationDto"/> available in <see cref="IOnvifOsdFacade.CreateOSDAsync"/> and <see cref="IOnvifOsdFacade.SetOSDAsync"/>.
    /// </summary>
    public IList<OsdColorModeDto> BackgroundColorMode { get; set; }

    /// <summary>
    /// If TRUE, no transparent value exists and alpha values should be taken in consideration when setting background color.
    /// </summary>
    public bool NoTransparent { get; set; }

    /// <summary>
    /// Determines if ranges in ColorSpaceRange must be a fixed point.
    /// </summary>
    public bool IsFixedMinMaxRange => false;
}
