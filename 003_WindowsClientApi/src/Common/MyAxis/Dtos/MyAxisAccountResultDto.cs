/*
 * Results of the MyAxis credential check: success or a failure reason.
 */
namespace WindowsClientApi.Common.MyAxis.Dtos
{
    public enum MyAxisAccountResultDto
    {
        Ok,
        Failed,
        InvalidCredentials,
        NoContact,
        RemoteAccessEnabled,
    }
}
