/*
 * A recorded event of a given type on a camera that spans an optional start and end time. It adds
 * the two times to the type and camera id held by RecordedEventDto, and it compares and hashes all
 * four values by value.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Events
{
    public sealed class RecordedDurationEventDto : RecordedEventDto
    {
        public RecordedDurationEventDto(int type, IdDto cameraId, DateTime? start, DateTime? end)
            : base(type, cameraId)
        {
            Start = start;
            End = end;
        }

        [DataMember]
        public DateTime? Start { get; set; }

        [DataMember]
        public DateTime? End { get; set; }

        public override int GetHashCode()
        {
            return HashCode.Combine(Type, CameraId, Start, End);
        }

        /// <summary>
        /// Two instances are equal only when type, camera id, start and end all match. These are
        /// the same four values that GetHashCode combines, so equal instances hash alike. The
        /// camera id comparison relies on IdDto's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is RecordedDurationEventDto other &&
                   object.Equals(Type, other.Type) &&
                   object.Equals(CameraId, other.CameraId) &&
                   object.Equals(Start, other.Start) &&
                   object.Equals(End, other.End);
        }

        public override string ToString()
        {
            // Throws if CameraId is null. A missing Start or End prints as nothing, so type 3 on
            // camera 12 with no times gives "3, 12, ( - )".
            return $"{Type}, {CameraId.Id}, ({Start} - {End})";
        }
    }
}
