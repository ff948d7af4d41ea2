namespace WindowsClientApi.DeviceHandling.UserHandling;

/// <summary>
///     Password policies to use on a device.
/// </summary>
[Dto]
public class DevicePasswordPolicyDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="DevicePasswordPolicyDto"/> class.
    /// </summary>
    /// <param name="id">Id to because changes are applied to idle devices.
    ///                  Leave or set to null if direct change is expected.</param>
    /// <param name="passwordPolicies">Parsed password policies used on a device.</param>
    public DevicePasswordPolicyDto(int? id, PasswordPolicies passwordPolicies)
    {
        // A null Id means the change is applied directly; a value is kept for idle devices. No
        // server id reaches the base here.
        Id = id;
        // The policies object is stored by reference without a null check.
        PasswordPolicies = passwordPolicies;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="DevicePasswordPolicyDto"/> class.
    /// </summary>
    public DevicePasswordPolicyDto()
    {
    }

    /// <summary>
    ///     Gets Id to because changes are applied to idle devices.
    ///     Use null if direct change is expected.
    /// </summary>
    [JsonInclude]
    public int? Id { get; set; }

    /// <summary>
    ///     Gets parsed password policies used on a device.
    /// </summary>
    [JsonInclude]
    public PasswordPolicies PasswordPolicies { get; set; }
}
