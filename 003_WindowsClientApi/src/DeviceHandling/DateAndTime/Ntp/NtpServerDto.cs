using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>
/// Base class for NTP server settings.
/// </summary>
[Dto]
[JsonDerivedType(typeof(NtpAcsServerDto), 0)]
[JsonDerivedType(typeof(NtpManualServerDto), 1)]
public abstract class NtpServerDto
{
    /// <summary>Constructor for subclasses.</summary>
    protected NtpServerDto(string hostName)
    {
        HostName = hostName;
    }

    /// <summary>Constructor for serialization.</summary>
    protected NtpServerDto()
    {
    }
    
    /// <summary>Can be a fully qualified domain name or an IPv4 or IPv6 address of a server providing NTP software.</summary>
    [JsonInclude]
    public string HostName { get; set; }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // HashCode.Combine is seeded per process, so this value must not be stored or compared
        // across processes.
        return System.HashCode.Combine(HostName);
    }
    
    /// <inheritdoc/>
    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // Any subclass matches, so an ACS server and a manual server with the same HostName are
        // equal.
        if (obj is not NtpServerDto dto)
        {
            return false;
        }

        // Ordinal, case-sensitive string comparison; two null host names are equal.
        return HostName == dto.HostName;
    }
}
