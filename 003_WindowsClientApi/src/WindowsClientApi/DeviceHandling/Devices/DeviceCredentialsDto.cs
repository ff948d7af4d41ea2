/*
 * Carries a username and password pair as JSON-serializable properties.
 */
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DeviceCredentialsDto
{
    /// <summary>
    /// The parameters are non-nullable, but the properties are nullable because the deserialization
    /// constructor leaves them unset.
    /// </summary>
    public DeviceCredentialsDto(string username, string password)
    {
        Username = username;
        Password = password;
    }

    // Required for json deserialization
    public DeviceCredentialsDto()
    {
        
    }
    [JsonInclude]
    public string? Username
    {
        get;
        set;
    }

    [JsonInclude]
    public string? Password
    {
        get;
        set;
    }
}
