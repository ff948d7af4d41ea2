/*
 * Kinds of database change; Created is zero and so the default.
 */
namespace WindowsClientApi.Common;

public enum DatabaseModification
{
    Created,
    Deleted,
    Updated
}
