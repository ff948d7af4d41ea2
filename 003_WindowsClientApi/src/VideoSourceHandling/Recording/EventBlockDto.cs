/*
 * Serializable time block of a recorded event for one camera, holding nullable start and end times
 * and the rule type behind it. Value equality over all four fields lets blocks be compared or used
 * as keys.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class EventBlockDto
    {
        public EventBlockDto(IdDto cameraId, DateTime? start, DateTime? end, RuleType ruleType)
        {
            CameraId = cameraId;
            Start = start;
            End = end;
            RuleType = ruleType;
        }

        public EventBlockDto()
        {
            
        }

        [JsonInclude]
        public IdDto CameraId { get; set; }

        [JsonInclude]
        public DateTime? Start { get; set; }

        [JsonInclude]
        public DateTime? End { get; set; }

        [JsonInclude]
        public RuleType RuleType { get; set; }

        /// <summary>
        /// Combines the same four fields that Equals compares, so equal blocks share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(CameraId, Start, End, RuleType);
        }
        public override bool Equals(Object obj)
        {
            EventBlockDto dto = obj as EventBlockDto;
            if (dto != null)
            {
                // Nullable times match when both are null or both hold the same value. This
                // instance's CameraId must be non-null.
                return CameraId.Equals(dto.CameraId) &&
                    (Start == dto.Start) &&
                    (End == dto.End) &&
                    (RuleType==dto.RuleType);
            }
            return false;
        }

        public override string ToString()
        {
            return $"Camera: {CameraId.Id}, Start: {Start}, End: {End}, Rule Type: {RuleType}";
        }
    }
}
