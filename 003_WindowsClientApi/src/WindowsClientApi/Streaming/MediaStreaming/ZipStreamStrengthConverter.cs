/*
 * Maps an integer ZipStream strength to the ZipStreamStrength enum.
 */
namespace WindowsClientApi.Streaming.MediaStreaming;

public static class ZipStreamStrengthConverter
{
    public static ZipStreamStrength? ToZipStreamStrength(int? zipStrength)
    {
        if (zipStrength == null)
        {
            return null;
        }

        // Only multiples of ten from 0 to 50 map, from 0 to Off through 50 to Extreme; any other
        // value, such as 25 or 60, gives null, just like a null input.
        return zipStrength switch
        {
            0 => ZipStreamStrength.Off,
            10 => ZipStreamStrength.Low,
            20 => ZipStreamStrength.Medium,
            30 => ZipStreamStrength.High,
            40 => ZipStreamStrength.Higher,
            50 => ZipStreamStrength.Extreme,
            _ => null
        };
    }
}
