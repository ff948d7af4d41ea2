/*
 * Enumerates user types: Admin, Operator, Event and Ptz.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum UserTypeDto
    {
        Admin,
        Operator,
        Event,
        Ptz,
    }
}
