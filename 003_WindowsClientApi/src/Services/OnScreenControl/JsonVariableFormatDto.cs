/*
 * Enumerates JSON value formats, splitting numbers into integer, fraction and exponent forms, with
 * Unknown as a fallback.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum JsonVariableFormatDto
    {
        String,
        Integer,
        Fraction,
        Exponent,
        Boolean,
        Array,
        Null,
        Unknown
    }
}
