/*
 * Lists alarm keys, such as port name, disk path, mail recipient or device MAC address. Each
 * member has EnumMember, so it serializes by name in data contracts.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.AlarmHandling
{
    [DataContract]
    public enum AlarmKey
    {
        [EnumMember]
        Name,
        [EnumMember]
        IOPortName,
        [EnumMember]
        DiskPath,
        [EnumMember]
        MailRecipient,
        [EnumMember]
        RuleName,
        [EnumMember]
        Action,
        [EnumMember]
        Trigger,
        [EnumMember]
        RecordingExportDirectory,
        [EnumMember]
        DeviceAddress,
        [EnumMember]
        Database,
        [EnumMember]
        DeviceMacAddress,
    }
}
