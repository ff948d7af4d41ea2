using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>Dto representing a fully qualified domain name or an IP address of a server providing NTP software. </summary>
[Dto]
public class NtpManualServerDto : NtpServerDto
{
    /// <summary>
    /// Same data as NtpAcsServerDto; both compare equal when they share a host name.
    /// </summary>
    public NtpManualServerDto(string hostName) 
        : base(hostName)
    {
    }

    public NtpManualServerDto()
    {
    }
}
