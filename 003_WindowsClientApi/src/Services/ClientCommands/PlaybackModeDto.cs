/*
 * Names the playback mode: live, paused or playing, with live as default.
 */
namespace WindowsClientApi.Services.ClientCommands
{
    public enum PlaybackModeDto
    {
        Live,
        Paused,
        Playing
    }
}
