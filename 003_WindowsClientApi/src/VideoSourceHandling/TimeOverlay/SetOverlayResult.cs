/*
 * Outcomes of setting a camera time overlay; the default is InsufficientInformation.
 */
namespace WindowsClientApi.VideoSourceHandling.TimeOverlay;

public enum SetOverlayResult
{
    InsufficientInformation,
    NotSupported,
    AlreadyExists,
    Set,
    Failed
}
