/*
 * Binds a button to a camera with a camera id and an order value. Written through ViewBindingDto,
 * it serializes with discriminator 1, and its constructor hands the button configuration id to
 * that base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonCameraBindingDto : ViewBindingDto
{
    public ButtonCameraBindingDto(int buttonConfigurationId, int cameraId, int order)
        : base(buttonConfigurationId)
    {
        CameraId = cameraId;
        Order = order;
    }

    public ButtonCameraBindingDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public int Order { get; set; }
}
