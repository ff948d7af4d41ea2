/*
 * A manually configured NTP source holding an ordered list of server entries, which may mix ACS
 * and manual servers. Text, hash and equality are all derived from that list, so two sources are
 * equal only when their servers match one by one in the same order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>Dto representing Network Time Protocol as source settings provided manually. </summary>
[Dto]
public class NtpManualSourceDto : NtpSourceDto
{
    /// <summary>
    /// The list is stored as given, not copied.
    /// </summary>
    public NtpManualSourceDto(IReadOnlyList<NtpServerDto> manualServers)
    {
        ManualServers = manualServers;
    }

    /// <summary>
    /// Leaves ManualServers null, to be filled by deserialization.
    /// </summary>
    public NtpManualSourceDto()
    {
    }

    /// <summary>
    /// One or multiple addresses advertised by manual configuration.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<NtpServerDto> ManualServers { get; set; }

    /// <inheritdoc/>
    public override string ToString()
    {
        return $"Static ({string.Join(", ", ManualServers.Select(s => s is NtpAcsServerDto ? "ACS" : s.HostName))})";
    }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // Folds the host names in order starting from 19: for two servers the result is (19*31 +
        // h1)*31 + h2, where h1 and h2 are the HashCode.Combine values of each host name. This is
        // int arithmetic, which wraps unless the build enables overflow checks.
        return ManualServers.Select(s => s.HostName).Aggregate(19, (current, serverAddress) => current * 31 + System.HashCode.Combine(serverAddress));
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

        if (obj is not NtpManualSourceDto dto)
        {
            return false;
        }

        // Compares element by element and in order. NtpServerDto.Equals compares only HostName, so
        // an ACS entry equals a manual entry with the same host name.
        return ManualServers.SequenceEqual(dto.ManualServers);
    }
}
