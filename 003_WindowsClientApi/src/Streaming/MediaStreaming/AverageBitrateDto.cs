/*
 * Holds average-bitrate settings for one camera and media profile. Both shorter constructors chain
 * into the four-argument one, so every construction path assigns all four properties in one place.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class AverageBitrateDto
{
    /// <summary>
    /// Chains with -1 for both ids and MaxStorageSpace, and false for IsEnabled. Named arguments
    /// keep the mapping right even though the target lists mediaProfileId before cameraId.
    /// </summary>
    public AverageBitrateDto()
        : this(cameraId: -1, mediaProfileId: -1, isEnabled: false, maxStorageSpace: -1)
    {
    }

    /// <summary>
    /// Example: new AverageBitrateDto(true, 500) gives IsEnabled true, MaxStorageSpace 500 and -1
    /// for both ids.
    /// </summary>
    public AverageBitrateDto(bool enabled, int maxStorageSpace)
        : this(cameraId: -1, mediaProfileId: -1, isEnabled: enabled, maxStorageSpace: maxStorageSpace)
    {
    }

    public AverageBitrateDto(int mediaProfileId, int cameraId, bool isEnabled, int maxStorageSpace)
    {
        MediaProfileId = mediaProfileId;
        CameraId = cameraId;
        IsEnabled = isEnabled;
        MaxStorageSpace = maxStorageSpace;
    }

    [JsonInclude]
    public int MediaProfileId { get; set; }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public bool IsEnabled { get; set; }

    [JsonInclude]
    public int MaxStorageSpace { get; set; }
}
