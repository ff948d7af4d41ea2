namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Used as a parameter in the LensDistortionTransformDto.
    /// </summary>
    [DataContract]
    public class LensParametersDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LensParametersDto"/>.
        /// </summary>
        /// <param name="radialDistortionX">
        /// The value for the X coefficient for the radial distortion.
        /// </param>
        /// <param name="radialDistortionY">
        /// The value for the Y coefficient for the radial distortion.
        /// </param>
        /// <param name="radialDistortionZ">
        /// The value for the Z coefficient for the radial distortion.
        /// </param>
        /// <param name="opticalCenterX">
        /// The value for the X value for the lens´ optical center position.
        /// </param>
        /// <param name="opticalCenterY">
        /// The value for the Y value for the lens´ optical center position.
        /// </param>
        public LensParametersDto(double radialDistortionX, double radialDistortionY, double radialDistortionZ, double opticalCenterX, double opticalCenterY)
        {
            // The three radial distortion coefficients and the optical center are stored exactly
            // as given. No range or consistency check is made, so NaN or infinite values pass
            // through.
            RadialDistortionX = radialDistortionX;
            RadialDistortionY = radialDistortionY;
            RadialDistortionZ = radialDistortionZ;
            OpticalCenterX = opticalCenterX;
            OpticalCenterY = opticalCenterY;
        }

        /// <summary>
        /// Private setters keep the parameters fixed for callers. This class derives from no base,
        /// unlike the Dto-based classes beside it, so it carries no server id.
        /// </summary>
        [DataMember]
        public double RadialDistortionX { get; private set; }

        [DataMember]
        public double RadialDistortionY { get; private set; }

        [DataMember]
        public double RadialDistortionZ { get; private set; }

        [DataMember]
        public double OpticalCenterX { get; private set; }

        [DataMember]
        public double OpticalCenterY { get; private set; }
    }
}
