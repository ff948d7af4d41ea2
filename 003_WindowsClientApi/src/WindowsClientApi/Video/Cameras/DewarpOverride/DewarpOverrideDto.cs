/*
 * Carries one camera's dewarping settings: the tilt orientation, three radial distortion
 * coefficients and an optical center point, keyed by camera id, with the server id handed to the
 * Dto base. The properties are get-only, so every value is fixed at construction.
 */
namespace WindowsClientApi.Video.Cameras.DewarpOverride
{
    using System;
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Dto class for dewarping parameters (tilt, x position, y position, z position and optical center) configuration values in cameras.
    /// </summary>
    public class DewarpOverrideDto : Dto
    {
        /// <summary>
        /// Camera id and server id come after the tilt in this signature, so callers passing
        /// arguments by position must follow this order.
        /// </summary>
        public DewarpOverrideDto(
            TiltOrientationType tiltOrientation,
            int cameraId,
            Guid serverId,
            double radialDistortionX,
            double radialDistortionY,
            double radialDistortionZ,
            double opticalCenterX,
            double opticalCenterY)
            : base(serverId)
        {
            TiltOrientation = tiltOrientation;
            CameraId = cameraId;
            // These are the same five lens values found in LensParametersDto and
            // VideoDewarpTransformDto; they are stored unchanged, with no range checks.
            RadialDistortionX = radialDistortionX;
            RadialDistortionY = radialDistortionY;
            RadialDistortionZ = radialDistortionZ;
            OpticalCenterX = opticalCenterX;
            OpticalCenterY = opticalCenterY;
        }

        /// <summary>
        /// The camera tilt.
        /// </summary>
        [DataMember]
        public TiltOrientationType TiltOrientation { get; }

        [DataMember]
        public int CameraId { get; }
        
        [DataMember]
        public double RadialDistortionX { get; }

        [DataMember]
        public double RadialDistortionY { get; }

        [DataMember]
        public double RadialDistortionZ { get; }

        [DataMember]
        public double OpticalCenterX { get; }

        [DataMember]
        public double OpticalCenterY { get; }
    }
}
