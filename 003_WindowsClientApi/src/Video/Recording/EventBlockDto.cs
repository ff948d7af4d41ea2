namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;
    using WindowsClientApi.Services.RuleHandling;

    /// <summary>
    /// Data Transfer Object used by Event Block.
    /// </summary>
    [DataContract]
    public class EventBlockDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventBlockDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera's id.</param>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <param name="ruleType">The rule type.</param>
        public EventBlockDto(IdDto cameraId, DateTime? start, DateTime? end, RuleType ruleType)
        {
            // Unlike its neighbours, this class does not derive from Dto. Start and End are stored
            // as given, and nothing checks that Start comes before End.
            this.CameraId = cameraId;
            this.Start = start;
            this.End = end;
            this.RuleType = ruleType;
        }

        /// <summary>
        /// Gets the id of the camera.
        /// </summary>
        [DataMember]
        public IdDto CameraId { get; }

        /// <summary>
        /// Gets the start.
        /// </summary>
        [DataMember]
        public DateTime? Start { get; }

        /// <summary>
        /// Gets the end.
        /// </summary>
        [DataMember]
        public DateTime? End { get; }

        /// <summary>
        /// Gets the type of the rule.
        /// </summary>
        [DataMember]
        public RuleType RuleType { get; }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>A number indicating an object's unique value.</returns>
        public override int GetHashCode()
        {
            // Combines the same four fields that Equals compares, so equal blocks always hash
            // alike. CameraId adds its own GetHashCode.
            return HashCode.Combine(this.CameraId, this.Start, this.End, this.RuleType);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare to the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; Otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            EventBlockDto other = obj as EventBlockDto;
            if (other != null)
            {
                // IdDto's own Equals decides whether the cameras match. Start and End compare as
                // nullable DateTime: two nulls are equal, a null and a value are not, and DateTime
                // equality compares ticks only, ignoring Kind.
                return this.CameraId.Equals(other.CameraId) && this.Start == other.Start && this.End == other.End && this.RuleType == other.RuleType;
            }

            return false;
        }

        /// <summary>
        /// Returns a text representation of the current Object.
        /// </summary>
        /// <returns>String representation of the current Object.</returns>
        public override string ToString()
        {
            // Prints the inner Id rather than the IdDto object. string.Format shows a null Start
            // or End as empty text and formats dates with the current culture.
            return string.Format("Camera: {0}, Start: {1}, End: {2}, Rule Type: {3}", this.CameraId.Id, this.Start, this.End, this.RuleType);
        }
    }
}
