/*
 * Enumerates release stages for a component action group: Beta, Preview and Release.
 */
namespace WindowsClientApi.Services.ComponentActions.Dtos
{
    public enum ComponentActionGroupStatus
    {
        Beta,
        Preview,
        Release
    }
}
