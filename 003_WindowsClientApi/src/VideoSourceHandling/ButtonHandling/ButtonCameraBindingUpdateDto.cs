/*
 * Holds button configuration ids in order for one camera id.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonCameraBindingUpdateDto
{
    public ButtonCameraBindingUpdateDto()
    {
        // Starts with an empty list so callers can add ids at once. A JSON null for this property
        // still replaces the list with null.
        OrderedButtonConfigurations = new List<int>();
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public IList<int> OrderedButtonConfigurations { get; set; }
}
