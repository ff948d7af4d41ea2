/*
 * The three database names; Main is zero and so the default.
 */
namespace WindowsClientApi.Common;

public enum DatabaseName
{
    Main,
    Log,
    Recording,
}
