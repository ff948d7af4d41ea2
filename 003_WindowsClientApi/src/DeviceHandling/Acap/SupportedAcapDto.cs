namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// A type specifying the supported Acap's in the device
/// </summary>
public enum SupportedAcapDto
{
    /// <summary>
    /// Metadata.
    /// </summary>
    Metadata,
    /// <summary>
    /// Video motion detection 2.
    /// </summary>
    Vmd2,
    /// <summary>
    /// Video motion detection 4.
    /// </summary>
    Vmd4
}
