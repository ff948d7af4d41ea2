/*
 * Two-value enum; Default is zero and so the default.
 */
namespace WindowsClientApi.Common;

public enum DtoTypeUsage
{
    Default, Composition
}
