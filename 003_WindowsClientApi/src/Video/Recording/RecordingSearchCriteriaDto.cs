namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Represents a Data Transfer Object for Recording Search Criteria. 
    /// </summary>
    [DataContract]
    public class RecordingSearchCriteriaDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingSearchCriteriaDto"/> class.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="cameraId">The camera id.</param>
        public RecordingSearchCriteriaDto(Guid serverId, DateTime? startTime, DateTime? endTime, int cameraId)
            : base(serverId)
        {
            // serverId goes to the Dto base. Either time bound may be null, and nothing checks
            // that StartTime comes before EndTime.
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.CameraId = cameraId;
        }

        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>
        /// The start time.
        /// </value>
        [DataMember]
        public DateTime? StartTime { get; private set; }

        /// <summary>
        /// Gets the end time.
        /// </summary>
        /// <value>
        /// The end time.
        /// </value>
        [DataMember]
        public DateTime? EndTime { get; private set; }

        /// <summary>
        /// Gets the camera id.
        /// </summary>
        /// <value>
        /// The camera id.
        /// </value>
        [DataMember]
        public int CameraId { get; private set; }
    }
}
