using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace AcsCore.Export
{
    /// <summary>
    /// Export attribute for "documentary dewarping". This is an attribute that FilePlayer can use to
    /// dewarp footage when playing back the exported video.
    /// </summary>
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public readonly struct FilePlayerDewarpAttributes
    {
        // It's actually the image width being used 
        // But setting them to the same values does not hurt
        // And also, the camera's image height is currently 1944.
        private const int ImageHeight = 1944;
        /// <summary>
        /// These are the raw coefficients. They are divided by ImageHeight only when
        /// NormalizedLensParameters is read.
        /// </summary>
        private readonly double distortionX;
        private readonly double distortionY;
        private readonly double distortionZ;

        /// <summary>
        /// Construct a new export attribute for documentary dewarping compatible with FilePlayer.
        /// </summary>
        /// <param name="distortionX">Distortion coefficient x (*1944).</param>
        /// <param name="distortionY">Distortion coefficient y (*1944).</param>
        /// <param name="distortionZ">Distortion coefficient z (*1944).</param>
        public FilePlayerDewarpAttributes(
            double distortionX,
            double distortionY,
            double distortionZ)
        {
            this.distortionX = distortionX;
            this.distortionY = distortionY;
            this.distortionZ = distortionZ;
        }

        public string NormalizedLensParameters
        {
            get
            {
                // Invariant culture keeps '.' as the decimal mark, so it cannot clash with the ','
                // list separator. Example: 972 / 1944 formats as "0.5".
                string dx = (distortionX / ImageHeight).ToString(CultureInfo.InvariantCulture);
                string dy = (distortionY / ImageHeight).ToString(CultureInfo.InvariantCulture);
                string dz = (distortionZ / ImageHeight).ToString(CultureInfo.InvariantCulture);
                return $"[{dx},{dy},{dz}]";
            }
        }

        /// <summary>
        /// The default instance has all coefficients at zero and formats as "[0,0,0]".
        /// </summary>
        public static bool operator ==(FilePlayerDewarpAttributes left, FilePlayerDewarpAttributes right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FilePlayerDewarpAttributes left, FilePlayerDewarpAttributes right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            if ( !(obj is FilePlayerDewarpAttributes other) )
                return false;
            // Equality compares the formatted strings, so values that format identically after
            // division count as equal.
            return NormalizedLensParameters == other.NormalizedLensParameters;
        }

        public override int GetHashCode()
        {
            // Hashing the same ordinal string keeps GetHashCode consistent with Equals.
            return NormalizedLensParameters.GetHashCode(StringComparison.Ordinal);
        }
    }
}
