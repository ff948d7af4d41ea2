/*
 * Describes one PTZ preset for JSON serialization: a numeric id, a display name, a token string
 * and whether the preset is the home position.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Ptz
{
    [DtoAttribute]
    public class PtzPresetDto
    {
        public PtzPresetDto()
        {
        }

        /// <summary>
        /// Copies all four values as given, without checks.
        /// </summary>
        public PtzPresetDto(int id, string name, string token, bool isHome)
        {
            Id = id;
            Name = name;
            Token = token;
            IsHome = isHome;
        }

        [JsonInclude]
        public int Id { get; set; }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string Token { get; set; }

        [JsonInclude]
        public bool IsHome { get; set; }
    }
}
