/*
 * Serializable per-server system alarm notification settings, which IAlarmFacade both reads and
 * writes. They hold the mail recipients, whether e-mail is sent, and whether the
 * device-connection, Windows time service and disk-full alarms are enabled. The value constructor
 * sets every property. The parameterless one leaves Recipients null and all four flags false.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common.Mail.Dtos;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class SystemAlarmNotificationDto : Dto
{
    public SystemAlarmNotificationDto(
        IList<RecipientDto> recipients,
        bool sendEmailNotification,
        bool isDeviceConnectionAlarmEnabled,
        bool isWindowsTimeServiceAlarmEnabled,
        bool isDiskFullAlarmEnabled
    )
    {
        Recipients = recipients;
        SendEmailNotification = sendEmailNotification;
        IsDeviceConnectionAlarmEnabled = isDeviceConnectionAlarmEnabled;
        IsWindowsTimeServiceAlarmEnabled = isWindowsTimeServiceAlarmEnabled;
        IsDiskFullAlarmEnabled = isDiskFullAlarmEnabled;
    }

    public SystemAlarmNotificationDto()
    { }

    [JsonInclude]
    public IList<RecipientDto> Recipients { get; set; } = null!;

    [JsonInclude]
    public bool SendEmailNotification { get; set; }

    [JsonInclude]
    public bool IsDeviceConnectionAlarmEnabled { get; set; }

    [JsonInclude]
    public bool IsWindowsTimeServiceAlarmEnabled { get; set; }
    
    [JsonInclude]
    public bool IsDiskFullAlarmEnabled { get; set; }
}
