namespace WindowsClientApi.DeviceHandling.AssignIp;

/// <summary>
/// The result from repair IP.
/// </summary>
public enum RepairIPResultCodeDto
{
    /// <summary>
    /// The device has been repaired.
    /// </summary>
    Ok,
    /// <summary>
    /// Repair job was canceled.
    /// </summary>
    Canceled,
    /// <summary>
    /// An error while trying to repair the device occured.
    /// </summary>
    Error,
    /// <summary>
    /// No contact with the device, check the credentials.
    /// </summary>
    NoContact,
}
