/*
 * Bundles one PTZ configuration with its optional options into a single Dto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    [Dto]
    public class PtzConfigurationWithOptionsDto : Dto
    {
        public PtzConfigurationWithOptionsDto()
        {
        }

        /// <summary>
        /// The options default to null, so JSON without them yields a configuration alone, and
        /// readers must check PtzConfigurationOptions for null.
        /// </summary>
        [JsonConstructor]
        public PtzConfigurationWithOptionsDto(PtzConfigurationDto ptzConfiguration, PtzConfigurationOptionsDto ptzConfigurationOptions = null)
        {
            PtzConfiguration = ptzConfiguration;
            PtzConfigurationOptions = ptzConfigurationOptions;
        }

        [JsonInclude]
        public PtzConfigurationDto PtzConfiguration { get; set; }

        [JsonInclude]
        public PtzConfigurationOptionsDto PtzConfigurationOptions { get; set; }
    }
}
