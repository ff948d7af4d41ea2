/*
 * Tree node that groups features. Each group holds its own features and nested subgroups of the
 * same type. The constructor starts both lists empty, so callers can add to them without null
 * checks.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl
{
    [Dto]
    public class FeatureGroupDto : Dto
    {
        public FeatureGroupDto()
        {
            FeatureGroups = new List<FeatureGroupDto>();
            Features = new List<FeatureDto>();
        }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string NiceName { get; set; }

        [JsonInclude]
        public IList<FeatureDto> Features { get; set; }

        [JsonInclude]
        public IList<FeatureGroupDto> FeatureGroups { get; set; }
    }
}
