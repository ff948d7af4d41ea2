/*
 * Extension methods that treat SecurityMode as two separate choices, transport (HTTP or HTTPS) and
 * authentication (Basic or Digest), so callers can test or switch one choice while keeping the
 * other.
 */
namespace WindowsClientApi.DeviceHandling.Devices;

public static class SecurityModeExtensions
{
    public static bool IsDigest(this SecurityMode securityMode) =>
        securityMode == SecurityMode.HttpDigest ||
        securityMode == SecurityMode.HttpsDigest;

    /// <summary>
    /// Any value other than the two Digest members counts as Basic, because this is only the
    /// negation of IsDigest.
    /// </summary>
    public static bool IsBasic(this SecurityMode securityMode) =>
        !securityMode.IsDigest();

    public static bool IsHttps(this SecurityMode securityMode) =>
        securityMode == SecurityMode.HttpsDigest ||
        securityMode == SecurityMode.HttpsBasic;

    public static bool IsHttp(this SecurityMode securityMode) =>
        !securityMode.IsHttps();

    /// <summary>
    /// Only the two Basic values are rewritten: HttpsBasic becomes HttpsDigest, while HttpDigest,
    /// or any other value, comes back unchanged.
    /// </summary>
    public static SecurityMode ToDigest(this SecurityMode securityMode) =>
        securityMode switch
        {
            SecurityMode.HttpBasic => SecurityMode.HttpDigest,
            SecurityMode.HttpsBasic => SecurityMode.HttpsDigest,
            _ => securityMode
        };
    
    public static SecurityMode ToBasic(this SecurityMode securityMode) =>
        securityMode switch
        {
            SecurityMode.HttpDigest => SecurityMode.HttpBasic,
            SecurityMode.HttpsDigest => SecurityMode.HttpsBasic,
            _ => securityMode
        };

    /// <summary>
    /// Keeps the authentication scheme: HttpDigest becomes HttpsDigest, and HTTPS or other values
    /// pass through as given.
    /// </summary>
    public static SecurityMode ToHttps(this SecurityMode securityMode) =>
        securityMode switch
        {
            SecurityMode.HttpBasic => SecurityMode.HttpsBasic,
            SecurityMode.HttpDigest => SecurityMode.HttpsDigest,
            _ => securityMode
        };
    
    public static SecurityMode ToHttp(this SecurityMode securityMode) =>
        securityMode switch
        {
            SecurityMode.HttpsBasic => SecurityMode.HttpBasic,
            SecurityMode.HttpsDigest => SecurityMode.HttpDigest,
            _ => securityMode
        };
}
