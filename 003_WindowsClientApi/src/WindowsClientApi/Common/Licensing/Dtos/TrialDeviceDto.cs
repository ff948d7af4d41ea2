/*
 * Trial device record: device identifiers, a creation time, an accumulated duration and a
 * non-licensable flag.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.Dtos;

public class TrialDeviceDto : Dto
{
    /// <summary>
    /// isNonLicensable defaults to false; the other arguments are stored as passed.
    /// </summary>
    public TrialDeviceDto(IReadOnlyCollection<string> deviceIdentifiers, DateTime creationTimestamp,
        TimeSpan accumulatedTimestamp, bool isNonLicensable = false)
    {
        DeviceIdentifiers = deviceIdentifiers;
        CreationTimestamp = creationTimestamp;
        AccumulatedTimestamp = accumulatedTimestamp;
        IsNonLicensable = isNonLicensable;
    }

    public TrialDeviceDto()
    {
    }

    [JsonInclude] public IReadOnlyCollection<string> DeviceIdentifiers { get; set; }
    [JsonInclude] public DateTime CreationTimestamp { get; set; }
    /// <summary>
    /// AccumulatedTimestamp is a TimeSpan, so it holds a duration rather than a point in time.
    /// </summary>
    [JsonInclude] public TimeSpan AccumulatedTimestamp { get; set; }
    [JsonInclude] public bool IsNonLicensable { get; set; }
}
