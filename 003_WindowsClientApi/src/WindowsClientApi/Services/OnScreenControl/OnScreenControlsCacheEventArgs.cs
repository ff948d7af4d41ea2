/*
 * Server event that lists device ids. Both constructors leave DeviceIds non-null, and a null
 * argument becomes an empty list.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class OnScreenControlsCacheEventArgs : ServerEventArgs
{
    public OnScreenControlsCacheEventArgs()
    {
        DeviceIds = new List<int>();
    }

    public OnScreenControlsCacheEventArgs(IReadOnlyList<int> deviceIds)
    {
        DeviceIds = deviceIds ?? new List<int>();
    }

    [JsonInclude]
    public IReadOnlyList<int> DeviceIds { get; set; }
}
