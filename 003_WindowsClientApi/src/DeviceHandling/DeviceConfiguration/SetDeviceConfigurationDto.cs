/*
 * A DTO type with no members beyond its Dto base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration;

[Dto]
public class SetDeviceConfigurationDto : Dto
{
}
