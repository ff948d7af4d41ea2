/*
 * Names a device user's role, with None as the default zero value.
 */
namespace WindowsClientApi.DeviceHandling.UserHandling
{
    public enum UserRole
    {
        None,
        Administrator,
        Operator,
        Viewer,
        User,
        Extended,
        Anonymous
    }
}
