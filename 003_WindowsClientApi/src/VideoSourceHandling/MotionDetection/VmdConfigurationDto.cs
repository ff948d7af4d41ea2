/*
 * Pairs a required area configuration with optional Vmd4-specific settings. The alias on the using
 * line pins VmdAreaConfigurationDto to the AcapVmd type. The class doesn't derive from Dto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using VmdAreaConfigurationDto = WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd.VmdAreaConfigurationDto;
using WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public class VmdConfigurationDto
    {
        /// <summary>
        /// The Vmd4 part defaults to null, so a caller may pass only the area configuration.
        /// </summary>
        public VmdConfigurationDto(VmdAreaConfigurationDto vmdAreaConfiguration, Vmd4SpecificConfigurationDto? vmd4SpecificConfiguration = null)
        {
            VmdAreaConfiguration = vmdAreaConfiguration;
            Vmd4SpecificConfiguration = vmd4SpecificConfiguration;
        }

        /// <summary>
        /// Leaves both properties null, for deserialization.
        /// </summary>
        public VmdConfigurationDto(){}

        [JsonInclude]
        public VmdAreaConfigurationDto VmdAreaConfiguration { get; set; }

        [JsonInclude]
        public Vmd4SpecificConfigurationDto? Vmd4SpecificConfiguration { get; set; }
	}
}
