/*
 * Enumerates component lifecycle states: steady states, the transitions between them, and
 * Corrupted and Unknown fallbacks.
 */
namespace WindowsClientApi.Services.Components
{
    public enum ComponentStatusDto
    {
        Installed,
        Installing,
        Updating,
        Uninstalled,
        Uninstalling,
        Starting,
        Running,
        Stopping,
        Corrupted,
        Unknown
    }
}
