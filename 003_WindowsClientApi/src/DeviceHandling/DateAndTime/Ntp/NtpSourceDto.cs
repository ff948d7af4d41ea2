using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>
/// SourceDto for Network Time Protocol. 
/// </summary>
[Dto]
[JsonDerivedType(typeof(NtpDhcpSourceDto), 0)]
[JsonDerivedType(typeof(NtpManualSourceDto), 1)]
public abstract class NtpSourceDto
{
}
