/*
 * Groups the absolute, continuous and relative focus move options, each a
 * MoveOptionsDescriptionDto. Any of them may be null.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class MoveOptions20Dto
    {
        [JsonInclude]
        public MoveOptionsDescriptionDto AbsoluteFocusOptions { get; set; }

        [JsonInclude]
        public MoveOptionsDescriptionDto ContinuousFocusOptions { get; set; }

        [JsonInclude]
        public MoveOptionsDescriptionDto RelativeFocusOptions { get; set; }
    }
}
