namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// Result code after accessing a device.
/// </summary>
public enum ResultCode
{
    /// <summary>
    /// Result is fine.
    /// </summary>
    Ok = 0,

    /// <summary>
    /// Result is NoContact.
    /// </summary>
    CommunicationError = 1,

    /// <summary>
    /// Invalid credentials provided.
    /// </summary>
    InvalidCredentials = 2,

    /// <summary>
    /// Device has responded with error.
    /// </summary>
    DeviceError = 3
}
