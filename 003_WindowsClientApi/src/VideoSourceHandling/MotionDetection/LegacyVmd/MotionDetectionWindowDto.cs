/*
 * Describes one rectangular legacy motion detection window: X, Y, Height and Width as doubles, a
 * name, an include/exclude flag, and the integer tuning values ObjectSize, History and
 * Sensitivity. Vmd1ConfigurationDto collects these windows in a list.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.LegacyVmd
{
    [Dto]
    public class MotionDetectionWindowDto : Dto
    {
        public MotionDetectionWindowDto()
        {
        }

        /// <summary>
        /// Height comes before width in the arguments. Every value is stored as given, with no
        /// range check.
        /// </summary>
        public MotionDetectionWindowDto(string name, bool isExclude, int objectSize, int history, int sensitivity, double x, double y, double height, double width, int? group)
        {
            Name = name;
            IsExclude = isExclude;
            ObjectSize = objectSize;
            History = history;
            Sensitivity = sensitivity;
            X = x;
            Y = y;
            Height = height;
            Width = width;
            Group = group;
        }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public bool IsExclude { get; set; }

        [JsonInclude]
        public int ObjectSize { get; set; }

        [JsonInclude]
        public int History { get; set; }

        [JsonInclude]
        public int Sensitivity { get; set; }

        [JsonInclude]
        public double X { get; set; }

        [JsonInclude]
        public double Y { get; set; }

        [JsonInclude]
        public double Height { get; set; }

        [JsonInclude]
        public double Width { get; set; }

        /// <summary>
        /// Nullable, so a window can be created without a group number.
        /// </summary>
        [JsonInclude]
        public int? Group { get; set; }
    }
}
