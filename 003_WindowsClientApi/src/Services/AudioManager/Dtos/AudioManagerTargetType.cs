/*
 * Says whether an audio manager target is a single device or a zone.
 */
namespace WindowsClientApi.Services.AudioManager.Dtos
{
    public enum AudioManagerTargetType
    {
        Device,
        Zone
    }
}
