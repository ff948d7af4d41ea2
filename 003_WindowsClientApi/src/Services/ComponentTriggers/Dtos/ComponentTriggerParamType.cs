/*
 * Enumerates the two kinds of component trigger parameter: a range or an enumeration.
 */
namespace WindowsClientApi.Services.ComponentTriggers.Dtos
{
    public enum ComponentTriggerParamType
    {
        Range,
        Enumeration
    }
}
