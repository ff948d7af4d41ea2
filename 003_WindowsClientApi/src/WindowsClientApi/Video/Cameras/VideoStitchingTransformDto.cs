namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Used when the camera is registered as a stitching camera, which means that the stream has to be stitched on
    /// the client since two or more cameras are explicitly registered to use as one.
    /// </summary>
    [DataContract]
    public class VideoStitchingTransformDto : VideoTransformDto
    {
        /// <summary>
        /// No rule here keeps StartTime before EndTime.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Carried as opaque bytes without any check, and it may be null.
        /// </summary>
        [DataMember]
        public byte[] RawTransformTable { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
