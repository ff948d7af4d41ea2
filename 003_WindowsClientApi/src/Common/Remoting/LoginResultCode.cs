namespace WindowsClientApi.Common.Remoting;

/// <summary>
/// Result of a log on attempt.
/// </summary>
public enum LoginResultCode
{
    /// <summary>
    /// Not determined.
    /// </summary>
    Undefined = 0,

    /// <summary>
    /// Logged on successfully.
    /// </summary>
    Success = 1,

    /// <summary>
    /// The credentials did not match.
    /// </summary>
    CredentialsMismatchError = 2,

    /// <summary>
    /// The identity and access management failed.
    /// </summary>
    IamError = 3
}
