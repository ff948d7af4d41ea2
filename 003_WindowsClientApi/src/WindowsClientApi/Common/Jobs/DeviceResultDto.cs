/*
 * Result of a job for one device: its id, MAC address, network address, a message and a JobStatus.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class DeviceResultDto : Dto
{
    public DeviceResultDto(int deviceId, string macAddress, string address, string message, JobStatus result)
    {
        DeviceId = deviceId;
        MacAddress = macAddress;
        Address = address;
        Message = message;
        Result = result;
    }

    /// <summary>
    /// Deserialization constructor; the strings stay null, DeviceId is zero and Result takes the
    /// default JobStatus value.
    /// </summary>
    public DeviceResultDto()
    {
    }

    [JsonInclude]
    public int DeviceId { get; set; }

    [JsonInclude]
    public string? MacAddress { get; set; }

    [JsonInclude]
    public string? Address { get; set; }

    [JsonInclude]
    public string? Message { get; set; }

    [JsonInclude]
    public JobStatus Result { get; set; }
}
