namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Used when the camera is registered as a lens distorter, which means that the stream has been fed
    /// through a lens-distortion transform on the server.
    /// </summary>
    [DataContract]
    public class VideoDewarpTransformDto : VideoTransformDto
    {
        /// <summary>
        /// All members have public setters and start at their defaults. No rule here keeps
        /// StartTime before EndTime.
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime EndTime { get; set; }

        [DataMember]
        public TiltOrientationType TiltOrientationType { get; set; }

        /// <summary>
        /// These are the same five lens values that LensParametersDto and DewarpOverrideDto carry.
        /// </summary>
        [DataMember]
        public double RadialDistortionX { get; set; }

        [DataMember]
        public double RadialDistortionY { get; set; }

        [DataMember]
        public double RadialDistortionZ { get; set; }

        [DataMember]
        public double OpticalCenterX { get; set; }

        [DataMember]
        public double OpticalCenterY { get; set; }
    }
}
