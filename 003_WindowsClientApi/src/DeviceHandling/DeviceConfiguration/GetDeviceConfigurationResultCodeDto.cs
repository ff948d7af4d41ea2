namespace WindowsClientApi.DeviceHandling.DeviceConfiguration;

/// <summary>
/// Result code from the get device configuration..
/// </summary>
public enum GetDeviceConfigurationResultCodeDto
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
