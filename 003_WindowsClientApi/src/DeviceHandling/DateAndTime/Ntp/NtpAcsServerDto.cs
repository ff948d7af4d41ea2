using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>Dto representing the ACS time NTP server.</summary>
[Dto]
public class NtpAcsServerDto : NtpServerDto
{
    /// <summary>
    /// Carries only a host name like a manual server; the type alone marks it as ACS, and equality
    /// ignores the type.
    /// </summary>
    public NtpAcsServerDto(string hostName) 
        : base(hostName)
    {
    }

    public NtpAcsServerDto()
    {
    }
}
