/*
 * Server event carrying one boolean that says whether internet access is allowed.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.InternetPermission;

[Dto]
public class InternetPermissionUpdatedEventArgs : ServerEventArgs
{
    public InternetPermissionUpdatedEventArgs(bool internetAccessAllowed)
    {
        InternetAccessAllowed = internetAccessAllowed;
    }

    /// <summary>
    /// System.Text.Json uses this constructor when deserializing, and InternetAccessAllowed stays
    /// false until it is set.
    /// </summary>
    public InternetPermissionUpdatedEventArgs()
    {
    }

    [JsonInclude] public bool InternetAccessAllowed { get; set; }
}
