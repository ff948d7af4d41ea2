namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// The EAP identity type.
/// </summary>
public enum EapIdentityTypeDto
{
    /// <summary>
    /// DeviceMacAddress is 0, the value of an unset EapIdentityTypeDto.
    /// </summary>
    DeviceMacAddress = 0,
    DeviceHostName = 1,
    Custom = 2
}
