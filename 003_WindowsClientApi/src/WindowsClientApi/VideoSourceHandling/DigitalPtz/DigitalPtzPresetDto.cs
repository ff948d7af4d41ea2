using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Ptz;

namespace WindowsClientApi.VideoSourceHandling.DigitalPtz
{
    /// <summary>
    /// Digital PTZ preset data.
    /// </summary>
    [Dto]
    public class DigitalPtzPresetDto : PtzPresetDto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public DigitalPtzPresetDto(int id, string name, double pan, double tilt, double zoom)
            : base(id, name, "", false)
        {
            // The base preset gets fixed values for its last two arguments, so presets built here
            // differ only in id, name, pan, tilt and zoom. The parameterless constructor leaves
            // all three at 0.
            Pan = pan;
            Tilt = tilt;
            Zoom = zoom;
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public DigitalPtzPresetDto()
        {
        }

        #endregion

        #region with methods

        /// <param name="Pan" example="The pan position of the digital PTZ preset.">Pan</param>
        [JsonInclude]
        public double Pan { get; set; }

        /// <param name="Tilt" example="The tilt position of the digital PTZ preset.">Tilt</param>
        [JsonInclude]
        public double Tilt { get; set; }

        /// <param name="Zoom" example="The current zoom of the digital PTZ preset.">Zoom</param>
        [JsonInclude]
        public double Zoom { get; set; }

        #endregion
    }
}
