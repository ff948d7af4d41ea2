/*
 * Describes a mobile app notification rule action whose id and version may be null.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class MobileAppNotificationActionDto : ActionDto
{
    /// <summary>
    /// This constructor fixes the type to MobileAppNotification.
    /// </summary>
    public MobileAppNotificationActionDto(int? id, int? version)
        : base(id, version, ActionType.MobileAppNotification)
    {
    }

    public MobileAppNotificationActionDto()
    {
    }
}
