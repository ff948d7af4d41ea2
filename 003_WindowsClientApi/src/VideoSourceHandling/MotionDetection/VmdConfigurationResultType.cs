namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// Defines the result of a VMD configuration operation.
/// </summary>
public enum VmdConfigurationResultType
{
    /// <summary>
    /// Unknown result.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Invalid data.
    /// </summary>
    BadRequest = 1,

    /// <summary>
    /// The requested VMD version is not supported.
    /// </summary>
    NoSuchApplication = 2,

    /// <summary>
    /// A VAPIX call failed.
    /// </summary>
    Internal = 3,

    /// <summary>
    /// Could not connect to the device.
    /// </summary>
    NoContact = 4,

    /// <summary>
    /// Invalid credentials used when connecting to the device.
    /// </summary>
    InvalidCredential = 5,

    /// <summary>
    /// Unexpected response from the VAPIX call.
    /// </summary>
    VapixProtocolException = 6,

    /// <summary>
    /// No camera found for this id.
    /// </summary>
    NoCamera = 7
}
