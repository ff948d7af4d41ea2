using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>Dto representing Network Time Protocol as source settings provided by DHCP. </summary>
[Dto]
public class NtpDhcpSourceDto : NtpSourceDto
{
    public NtpDhcpSourceDto(IReadOnlyList<string> advertisedServers)
    {
        AdvertisedServers = advertisedServers;
    }

    public NtpDhcpSourceDto()
    {
        // Empty rather than null, so ToString prints "DHCP ()" instead of throwing.
        AdvertisedServers = new string[0];
    }

    /// <summary>
    /// One or multiple addresses advertised by DHCP.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<string> AdvertisedServers { get; set; }

    /// <inheritdoc/>
    public override string ToString()
    {
        // With advertised servers a and b this prints "DHCP (a, b)".
        return $"DHCP ({string.Join(", ", AdvertisedServers)})";
    }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // Every instance gets the same hash, which keeps GetHashCode consistent with Equals.
        return GetType().GetHashCode();
    }

    /// <inheritdoc/>
    public override bool Equals(
            object? obj)
    {
        // Any instance, including subclasses, is equal regardless of AdvertisedServers.
        return obj is NtpDhcpSourceDto;
    }
}
