using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>Event args for certificate setting changed</summary>
[Dto]
public class CertficateSettingsChangedEventArgs : ServerEventArgs
{
}
