/*
 * Legacy Vmd1 configuration, kept as an ordered list of motion detection windows.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.LegacyVmd
{
    [Dto]
    public class Vmd1ConfigurationDto : Dto
    {
        /// <summary>
        /// Starts with an empty list so that AddMotionDetectionWindow works at once. If the
        /// property is later set to null, that method throws.
        /// </summary>
        public Vmd1ConfigurationDto()
        {
            MotionDetectionWindows = new List<MotionDetectionWindowDto>();
        }

        [JsonInclude]
        public IList<MotionDetectionWindowDto> MotionDetectionWindows { get; set; }

        /// <summary>
        /// Appends at the end without checking for duplicates.
        /// </summary>
        public void AddMotionDetectionWindow(MotionDetectionWindowDto motionDetectionWindow)
        {
            MotionDetectionWindows.Add(motionDetectionWindow);
        }
    }
}
