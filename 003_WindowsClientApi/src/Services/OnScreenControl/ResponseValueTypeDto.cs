/*
 * Enumerates the value types a response can carry, with Unknown as a fallback.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum ResponseValueTypeDto
    {
        String,
        Integer,
        Boolean,
        Array,
        Object,
        Unknown
    }
}
