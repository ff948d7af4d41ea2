namespace WindowsClientApi.Video.CameraInstallation
{
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// The configuration parameters the limit the average bitrate of a camera.
    /// </summary>
    [DataContract]
    public class AverageBitrateParametersDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AverageBitrateParametersDto"/>
        /// </summary>
        /// <param name="isEnabled">Indicates whether average bitrate limiting is enabled or not.</param>
        /// <param name="maxStorageSpace"> Max allowed storage space in kilobytes. {UInt32}.</param>
        public AverageBitrateParametersDto(bool isEnabled, int maxStorageSpace)
        {
            // Both values are stored as given. No check is made that MaxStorageSpace is
            // non-negative, and it is kept whether IsEnabled is true or false.
            IsEnabled = isEnabled;
            // The unit is kilobytes, so 2048 stands for 2 MB of storage at 1024 KB per MB.
            MaxStorageSpace = maxStorageSpace;
        }

        /// <summary>
        /// Gets indication whether the limit average bitrate limiting feature
        /// is enabled or not. (True/False)
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; }

        /// <summary>
        /// Gets a string that can be parsed into a UInt32 
        /// with a max value set by the camera for storage space .   
        /// This value is in kilobytes     
        /// </summary>
        [DataMember]
        public int MaxStorageSpace { get; }
    }
}
