/*
 * Decoder result codes. Succeeded sits after twelve failure codes, so its value is 12, and the
 * zero default is DecoderInternalError.
 */
namespace WindowsClientApi.Common.Decoder;

public enum DecoderResponseCodeDto
{
    DecoderInternalError,
    DecoderFailedToConnect,
    FailedToCreateUser,
    OutOfResources,
    FailedToCreateJson,
    FailedToFindCamera,
    CameraNotSupported,
    ResolutionNotSupported,
    ViewNotSupported,
    UserHasNoCameraPermission,
    MaxStreamsIsReached,
    CameraIsMissingCredentials,
    Succeeded,
    MaxVideoSourcesIsReached,
    CameraIsUnlicensed
}
