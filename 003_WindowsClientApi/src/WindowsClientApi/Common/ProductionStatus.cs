/*
 * Release stages; Release is zero and so the default.
 */
namespace WindowsClientApi.Common;

public enum ProductionStatus
{
    Release, Beta, Preview
}
