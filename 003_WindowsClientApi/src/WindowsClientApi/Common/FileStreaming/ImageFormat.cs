/*
 * Image formats for the file-streaming calls; Jpeg is the only one.
 */
namespace WindowsClientApi.Common.FileStreaming;

public enum ImageFormat
{
    Jpeg
}
