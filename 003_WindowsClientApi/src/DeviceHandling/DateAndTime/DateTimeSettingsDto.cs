/*
 * A DTO type with no members beyond its Dto base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime;

[Dto]
public class DateTimeSettingsDto : Dto
{
}
