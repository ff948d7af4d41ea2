/*
 * Declares one call that hands the server a licensed camera count.
 */
namespace WindowsClientApi.Common.IpcRemoteFacades.License
{
    public interface ILicenseIpcFacade
    {
        void SetImplicitNvrLicense(int acsNumberOfLicensedCamera);
    }
}
