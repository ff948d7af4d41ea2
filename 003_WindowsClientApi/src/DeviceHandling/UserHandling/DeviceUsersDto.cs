using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.UserHandling;

/// <summary>
///     Contains information about device users
/// </summary>
[Dto]
public class DeviceUsersDto : DBDto
{
    /// <summary>
    ///     Constructs a new instance of the DeviceUsersDto class
    /// </summary>
    /// <param name="id">Users Id</param>
    /// <param name="version">Database Version nr</param>
    /// <param name="address">Address of device (Ipv4 or Ipv6).</param>
    /// <param name="macAddress">MAC address of device.</param>
    /// <param name="maxPasswordLength">Maximum password length for users.</param>
    /// <param name="passwordPolicies">The devices password policy</param>
    /// <param name="result">The result of the operation.></param>
    /// <param name="users">List of users at device.</param>
    public DeviceUsersDto(
        int? id,
        int? version,
        string address,
        string macAddress,
        int maxPasswordLength,
        PasswordPolicies passwordPolicies,
        DeviceOperationResult result,
        IList<UserDto> users)
        : base(id, version)
    {
        // Whitespace-only strings are rejected as well as null and empty ones.
        if (string.IsNullOrWhiteSpace(address))
        {
            throw new ArgumentException("address parameter cannot be null or empty", nameof(address));
        }

        if (string.IsNullOrWhiteSpace(macAddress))
        {
            throw new ArgumentException("MAC address parameter cannot be null or empty", nameof(macAddress));
        }

        // The length is only checked when the result is Ok, so a failed operation may report zero
        // or a negative length.
        if (result == DeviceOperationResult.Ok && maxPasswordLength <= 0)
        {
            throw new ArgumentException(
                "maxPasswordLength parameter must be a positive integer.",
                nameof(maxPasswordLength));
        }

        // Runs after the address, MAC and length checks, so those argument errors are raised first
        // when several arguments are bad.
        users.RequiresNotNull();
        Address = address;
        MacAddress = macAddress;
        MaxPasswordLength = maxPasswordLength;
        this.PasswordPolicies = passwordPolicies;
        Result = result;
        // The caller's list is stored by reference, so later changes to it show up in Users.
        Users = users;
    }

    /// <summary>
    ///     Constructs a new instance of the DeviceUsersDto
    /// </summary>
    public DeviceUsersDto()
    {
    }

    /// <summary>
    ///     Gets the device users address.
    /// </summary>
    [JsonInclude]
    public string Address { get; set; }

    /// <summary>
    ///     Gets the device user macAddress.
    /// </summary>
    [JsonInclude]
    public string MacAddress { get; set; }

    /// <summary>
    ///     Gets the max length of the password.
    /// </summary>
    [JsonInclude]
    public int MaxPasswordLength { get; set; }

    /// <summary>
    ///     Gets the password policies.
    /// </summary>
    [JsonInclude]
    public PasswordPolicies PasswordPolicies { get; set; }

    /// <summary>
    ///     Gets the result of an operation on device.
    /// </summary>
    [JsonInclude]
    public DeviceOperationResult Result { get; set; }

    /// <summary>
    ///     Gets the device users
    /// </summary>
    [JsonInclude]
    public IList<UserDto> Users { get; set; }
}
