/*
 * A DTO type with no members beyond its Dto base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials;

[Dto]
public class VerifiedDeviceDto : Dto
{
}
