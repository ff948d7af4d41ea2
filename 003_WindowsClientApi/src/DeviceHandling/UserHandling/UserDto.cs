namespace WindowsClientApi.DeviceHandling.UserHandling;

/// <summary>
///     Contains information about a device user
/// </summary>
[Dto]
public class UserDto : Dto
{
    /// <summary>
    ///     Constructs a new instance of the <see cref="UserDto"/> class.
    /// </summary>
    /// <param name="username">User name.</param>
    /// <param name="role">User role.</param>
    /// <param name="isControllingPtz">True if user is controlling ptz, else otherwise.</param>
    /// <param name="isUsedByServer">True if user is used by camera server, else otherwise.</param>
    /// <param name="isUsedByAxisRecorder">True if user is used by axis recorder, else otherwise.</param>
    /// <param name="password">Password of user.</param>
    public UserDto(string username,
        UserRole role,
        bool isControllingPtz,
        bool isUsedByServer,
        bool isUsedByAxisRecorder,
        string password = null)
    {
        // Whitespace-only names are rejected along with null and empty ones, so every instance
        // built through this constructor has a usable Username. The parameterless constructor does
        // not run this check.
        if (string.IsNullOrWhiteSpace(username))
        {
            throw new ArgumentException("UserName parameter cannot be null or empty", nameof(username));
        }

        // Password defaults to null when omitted and is stored exactly as given, alongside the
        // other values, without any check.
        Username = username;
        Password = password;
        Role = role;
        IsControllingPtz = isControllingPtz;
        IsUsedByServer = isUsedByServer;
        IsUsedByAxisRecorder = isUsedByAxisRecorder;
    }

    /// <summary>
    ///     Constructs a new instance of the UserDto class
    /// </summary>
    public UserDto()
    {
    }

    /// <summary>
    ///     Gets the user name.
    /// </summary>
    [JsonInclude]
    public string Username { get; set; }

    /// <summary>
    ///     Gets the password.
    /// </summary>
    [JsonInclude]
    public string Password { get; set; }

    /// <summary>
    ///     Gets the role.
    /// </summary>
    [JsonInclude]
    public UserRole Role { get; set; }

    /// <summary>
    ///     Gets a value indicating whether is controlling ptz.
    /// </summary>
    [JsonInclude]
    public bool IsControllingPtz { get; set; }

    /// <summary>
    ///     Gets a value indicating whether is used by server.
    /// </summary>
    [JsonInclude]
    public bool IsUsedByServer { get; set; }

    /// <summary>
    ///     Gets a value indicating whether is used by axis recorder.
    /// </summary>
    [JsonInclude]
    public bool IsUsedByAxisRecorder { get; set; }
}
