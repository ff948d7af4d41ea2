using System;
using System.Diagnostics.CodeAnalysis;
using Axis.Core.Contracts;
using Axis.Core.Text;

namespace AcsCore.Export.Asf
{
    /// <summary>
    /// Utility functions for creating frame rate values for ASF metadata.
    /// </summary>
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public static class AsfFrameRateUtility
    {
        /// <summary>
        /// Given a floating point frame rate, creates a string of the form "X:Y" such that X/Y is
        /// the given frame rate. This string is suitable for use in Windows Media contentdescription
        /// metadata under the name "AM/VideoFrameRate".
        /// </summary>
        /// <remarks>
        /// All frame rates are assumed to be X/4.0. This limitation was deemed acceptable to
        /// accommodate a fixed number space. Values are rounded even-up of their accuracy.
        /// </remarks>
        /// <example>
        /// <code>
        /// GetFrameRateAttribute(5.25d).Should().Be("21:4");
        /// </code>
        /// </example>
        /// <returns>A string of the form '%u:%u'.</returns>
        public static string GetFrameRateAttribute(double? fps)
        {
            // With no frame rate there is no attribute, so callers get null rather than a string.
            if (fps == null)
            {
                return null;
            }
            return GetFrameRateAttribute(GetRoundedFramesPerSecond(fps.Value));
        }

        /// <summary>
        /// Rounds off the input value to the nearest fourth decimal.
        /// </summary>
        private static double GetRoundedFramesPerSecond(double fps)
        {
            // Snaps to the nearest quarter, with ties going to the even quarter. Examples: 5.25
            // stays 5.25; 5.125 (20.5 quarters) becomes 5.0; 5.375 (21.5 quarters) becomes 5.5.
            return Math.Round(fps * 4.0, MidpointRounding.ToEven) / 4.0;
        }

        private static string GetFrameRateAttribute(double framesPerSecond)
        {
            // Rates below 0.125 round to 0 and fail here, as do negative rates.
            Parameter.Requires(framesPerSecond > 0.0d);

            int denominator = 0;
            double numerator = framesPerSecond;

            // Each doubling adds one to the count. A quarter multiple needs at most two doublings:
            // 5.25 gives 10.5 and then 21.
            while (denominator <= 10 && IsWholeNumber(numerator) == false)
            {
                numerator *= 2.0;
                denominator += 1;
            }

            // Maps the doubling count to the divisor: 0 gives 1, 1 gives 2, 2 gives 4. These are
            // the only counts quarter rounding can produce. Examples: 30 gives "30:1", 7.5 gives
            // "15:2", 5.25 gives "21:4".
            int denominatorInFPS = denominator == 0 ? 1 : denominator * 2;

            return Txt.I($"{numerator}:{denominatorInFPS}");
        }

        private static bool IsWholeNumber(double value)
        {
            // Double.Epsilon is the smallest positive double, so this is effectively an exact
            // test. That works because quarter multiples are exact in binary.
            return (Math.Abs(value - (int)value) < Double.Epsilon);
        }
    }
}
