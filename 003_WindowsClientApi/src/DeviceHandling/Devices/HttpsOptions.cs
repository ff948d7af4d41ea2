/*
 * Picks issuing or whitelisting a certificate for HTTPS; the default value 0 is NotDefined.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum HttpsOptions
    {
        NotDefined = 0,
        IssueCertificate = 1,
        WhitelistCertificate = 2
    }
}
