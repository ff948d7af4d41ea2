namespace WindowsClientApi.DeviceHandling.UserHandling;

/// <summary>
///     Contains a result for a password action.
/// </summary>
[Dto]
public class PasswordResultDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="PasswordResultDto"/> class.
    ///     <para>
    ///         The default constructor is requiered for conversion from DTO to COM.
    /// </para>
    /// </summary>
    public PasswordResultDto()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="PasswordResultDto"/> class.
    /// </summary>
    /// <param name="macAddress">Mac adress for the device.</param>
    /// <param name="wasSuccessful">Result of the password change (true if successful).</param>
    public PasswordResultDto(string macAddress, bool wasSuccessful)
    {
        // The MAC address is stored as given, with no format or null check; this class does not
        // derive from Dto, so it carries no server id.
        MacAddress = macAddress;
        // False means the password change for this device did not succeed.
        WasSuccessful = wasSuccessful;
    }

    /// <summary>
    ///     Gets mac address for the device.
    /// </summary>
    [JsonInclude]
    public string MacAddress { get; set; }

    /// <summary>
    ///     Gets a value indicating whether was the password change was successful (true if successful).
    /// </summary>
    [JsonInclude]
    public bool WasSuccessful { get; set; }
}
