/*
 * States whether device credentials are unknown, invalid or valid.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    public enum CredentialStatus
    {
        Unknown,
        Invalid,
        Valid
    }
}
