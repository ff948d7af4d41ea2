/*
 * Carries five 64-bit counts as one license content record in JSON. Callers build it through the
 * five-argument constructor; the serializer builds it through the empty one.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.Dtos
{
    public class ContentDto
    {
        /// <summary>
        /// All five arguments are positional longs, so swapping two compiles without error. Each
        /// value is stored unchanged, with no check on sign or range.
        /// </summary>
        public ContentDto(long cores,
            long upgradedCores,
            long universals,
            long coreToUniversalUpgrades,
            long acs4ToUniversalUpgrades)
        {
            this.Cores = cores;
            this.UpgradedCores = upgradedCores;
            this.Universals = universals;
            this.CoreToUniversalUpgrades = coreToUniversalUpgrades;
            this.Acs4ToUniversalUpgrades = acs4ToUniversalUpgrades;
        }

        public ContentDto()
        {
        }

        [JsonInclude]
        public long Cores { get; set; }
        [JsonInclude]
        public long UpgradedCores { get; set; }
        [JsonInclude]
        public long Universals { get; set; }
        [JsonInclude]
        public long CoreToUniversalUpgrades { get; set; }
        [JsonInclude]
        public long Acs4ToUniversalUpgrades { get; set; }
    }
}
