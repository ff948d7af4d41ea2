/*
 * Server event payload that splits changed alarms into newly added and updated lists. The
 * parameterless constructor leaves both lists null, so readers must not assume they are empty.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class AlarmsChangedEventArgs : ServerEventArgs
{
    public AlarmsChangedEventArgs(IList<AlarmDto> addedAlarms, IList<AlarmDto> updatedAlarms)
    {
        AddedAlarms = addedAlarms;
        UpdatedAlarms = updatedAlarms;
    }

    public AlarmsChangedEventArgs()
    { }

    [JsonInclude]
    public IList<AlarmDto> AddedAlarms { get; set; } = null!;

    [JsonInclude]
    public IList<AlarmDto> UpdatedAlarms { get; set; } = null!;
}
