namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;

    /// <summary>
    /// Dto class for camera result. 
    /// </summary>
    [DataContract]
    public class CameraResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraResultDto"/> class.
        /// </summary>
        /// <param name="result">The result of the operation.</param>
        /// <param name="cameraConfigDto">The camera config part of the result.</param>
        /// <param name="deviceId">The DeviceId of the camera.</param>
        public CameraResultDto(DeviceOperationResult result, CameraConfigDto cameraConfigDto, int deviceId)
        {
            // Nothing ties cameraConfigDto to result. It is stored as given, including null.
            Result = result;
            CameraConfigDto = cameraConfigDto;
            // DeviceId comes from its own argument and is not checked against the DeviceId inside
            // CameraConfigDto.
            DeviceId = deviceId;
        }

        /// <summary>
        /// Leaves every member at its default and cannot be called from outside the class.
        /// </summary>
        private CameraResultDto()
        {
        }

        /// <summary>
        /// Gets the result of the operation.
        /// </summary>
        [DataMember]
        public DeviceOperationResult Result { get; private set; }

        /// <summary>
        ///  Gets the camera config part of the result.
        /// </summary>
        [DataMember]
        public CameraConfigDto CameraConfigDto { get; private set; }

        /// <summary>
        /// Gets the device id of the camera.
        /// </summary>
        [DataMember]
        public int DeviceId { get; private set; }
    }
}
