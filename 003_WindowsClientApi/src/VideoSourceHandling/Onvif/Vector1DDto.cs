/*
 * Single float tagged with an optional space string. PtzConfigurationDto uses it as the default
 * zoom speed.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class Vector1DDto
    {
        [JsonConstructor]
        public Vector1DDto(float x, string? space = null)
        {
            X = x;
            Space = space;
        }

        [JsonInclude]
        public float X { get; private set; }

        [JsonInclude]
        public string? Space { get; private set; }
    }
}
