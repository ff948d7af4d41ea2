/*
 * Results of enabling or disabling remote access, including cancellation and MyAxis account
 * problems.
 */
namespace WindowsClientApi.Common.RemoteAccess.Dtos
{
    public enum RemoteAccessResultDto
    {
        Canceled,
        Ok,
        Failed,
        NoMyAxisAccountDefined,
        InvalidCredentials,
        NoContact,
        MyAxisAccountHasChanged,
        InvalidSession
    }
}
