/*
 * Formats a byte count as text with binary units, 1024 bytes to a kilobyte, up to terabytes. The
 * ulong overload picks the largest unit the size reaches and prints the scaled value with 2, 1 or
 * 0 decimals, depending on whether it is below 10, below 100 or larger. The long and int overloads
 * cast to ulong and reuse it.
 */
using System.Globalization;
// ReSharper disable IdentifierTypo
#pragma warning disable SA1401 // FieldsMustBePrivate

namespace AcsCore.MediaStreaming
{
    internal static class DataSize
    {
        public const long Kilobyte = 1024;
        public const long Megabyte = Kilobyte * 1024;
        public const long Gigabyte = Megabyte * 1024;
        public const long Terabyte = Gigabyte * 1024;

        public static string GetByteSizeText(long size)
        {
            return GetByteSizeText((ulong)size);
        }

        public static string GetByteSizeText(int size)
        {
            return GetByteSizeText((ulong)size);
        }

        public static string GetByteSizeText(ulong size)
        {
            // Examples: 1536 scales to 1.5 and prints "1.50 KB"; 15360 prints "15.0 KB"; 500 stays
            // "500 B" with no decimals.
            if (size >= Terabyte)
            {
                var value = size / (double)Terabyte;
                return string.Format(CultureInfo.InvariantCulture, "{0} TB", GetFractionString(value));
            }
            if (size >= Gigabyte)
            {
                var value = size / (double)Gigabyte;
                return string.Format(CultureInfo.InvariantCulture, "{0} GB", GetFractionString(value));
            }
            if (size >= Megabyte)
            {
                var value = size / (double)Megabyte;
                return string.Format(CultureInfo.InvariantCulture, "{0} MB", GetFractionString(value));
            }
            if (size >= Kilobyte)
            {
                var value = size / (double)Kilobyte;
                return string.Format(CultureInfo.InvariantCulture, "{0} KB", GetFractionString(value));
            }
            return string.Format(CultureInfo.InvariantCulture, "{0} B", size);
        }

        /// <summary>
        /// Invariant culture keeps the decimal separator a period whatever the machine's locale.
        /// </summary>
        private static string GetFractionString(double d)
        {
            return d.ToString(GetFractionFormatString(d), CultureInfo.InvariantCulture);
        }

        private static string GetFractionFormatString(double d)
        {
            if (d >= 100) return "F0";
            if (d >= 10) return "F1";
            return "F2";
        }
    }
}
