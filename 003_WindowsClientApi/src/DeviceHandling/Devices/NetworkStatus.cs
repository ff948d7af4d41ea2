/*
 * Lists a device's network contact outcomes, with Ok as the zero value, covering HTTP and HTTPS
 * failures, certificate problems, credential and digest errors, and unsupported codecs.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum NetworkStatus
    {
        Ok,
        CredentialsMismatch,
        NotAccessible,
        HttpFailed,
        HttpsFailed,
        NoHttpNoHttpsConnection,
        NoContactWithServer,
        CertificateError,
        CertificateAuthorityExpired,
        CertificateNameMismatch,
        DigestError,
        IsNotConnectableOverSetHostname,
        IsUserSetupRequired,
        IsUnsupportedVideoCodec,
        IsUnsupportedAudioCodec,
        BruteForceProtectionTriggered
    }
}
