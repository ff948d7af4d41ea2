/*
 * Schedule variant that lists the main schedules it applies to, the reverse of
 * MainScheduleDto.OverrideSchedules. With returns a new instance built from the supplied
 * arguments, falling back to current values.
 */
namespace WindowsClientApi.Services.Schedules.Dtos;

using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class OverrideScheduleDto : ScheduleDto
{
    public OverrideScheduleDto(
        int id,
        string name,
        TimeSlotTypeDto timeSlotType,
        IReadOnlyList<TimeSlotDto> timeSlots,
        bool isInUse,
        IReadOnlyList<MainScheduleDto> mainSchedules) : base(id, name, timeSlotType, timeSlots, isInUse)
    {
        MainSchedules = mainSchedules;
    }

    public OverrideScheduleDto()
    {
    }

    /// <summary>
    /// Null after parameterless construction until deserialization or a setter fills it.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<MainScheduleDto> MainSchedules { get; set; } = null!;

    /// <summary>
    /// All six parameters default, so a call changes only the fields it names. Each Or receives the
    /// existing property, and the original object is not modified.
    /// </summary>
    public OverrideScheduleDto With(
        With<int> id = default,
        With<string> name = default,
        With<TimeSlotTypeDto> timeSlotType = default,
        With<IReadOnlyList<TimeSlotDto>> timeSlots = default,
        With<bool> isInUse = default,
        With<IReadOnlyList<MainScheduleDto>> mainSchedules = default)
    {
        return new OverrideScheduleDto(
            id.Or(Id),
            name.Or(Name),
            timeSlotType.Or(TimeSlotType),
            timeSlots.Or(TimeSlots),
            isInUse.Or(IsInUse),
            mainSchedules.Or(MainSchedules));
    }
}
