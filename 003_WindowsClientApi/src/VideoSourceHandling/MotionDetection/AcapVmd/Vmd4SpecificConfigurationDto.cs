/*
 * Carries the settings that only Vmd4 has: three filters, for short-lived, small and swaying
 * objects, each with an enabled flag and its numeric parameters, serialized with System.Text.Json.
 * Unlike most DTOs here, it doesn't derive from Dto. VmdConfigurationDto holds it as an optional
 * part next to the area configuration.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd
{
    [Dto]
    public class Vmd4SpecificConfigurationDto
    {
        public Vmd4SpecificConfigurationDto()
        {
        }

        /// <summary>
        /// Takes the four numbers first and the three flags after, so positional callers must keep
        /// that order. Values are stored without any range check.
        /// </summary>
        public Vmd4SpecificConfigurationDto(int shortLivedObjectsTime, int smallObjectsHeight, int smallObjectsWidth, int swayingObjectsDistance, bool shortLivedObjectsFilterEnabled, bool smallObjectsFilterEnabled, bool swayingObjectsFilterEnabled)
        {
            ShortLivedObjectsTime = shortLivedObjectsTime;
            SmallObjectsHeight = smallObjectsHeight;
            SmallObjectsWidth = smallObjectsWidth;
            SwayingObjectsDistance = swayingObjectsDistance;
            ShortLivedObjectsFilterEnabled = shortLivedObjectsFilterEnabled;
            SmallObjectsFilterEnabled = smallObjectsFilterEnabled;
            SwayingObjectsFilterEnabled = swayingObjectsFilterEnabled;
        }

        [JsonInclude]
        public int ShortLivedObjectsTime { get; set; }

        [JsonInclude]
        public int SmallObjectsHeight { get; set; }

        [JsonInclude]
        public int SmallObjectsWidth { get; set; }

        [JsonInclude]
        public int SwayingObjectsDistance { get; set; }

        /// <summary>
        /// Stored apart from ShortLivedObjectsTime, so the time value is kept even while this
        /// filter is off.
        /// </summary>
        [JsonInclude]
        public bool ShortLivedObjectsFilterEnabled { get; set; }

        [JsonInclude]
        public bool SmallObjectsFilterEnabled { get; set; }

        [JsonInclude]
        public bool SwayingObjectsFilterEnabled { get; set; }
    }
}
