/*
 * Schedule variant that also carries its override schedules. With builds a changed copy by taking
 * each supplied argument, or else the current property, and passing the result to the full
 * constructor.
 */
namespace WindowsClientApi.Services.Schedules.Dtos;

using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class MainScheduleDto : ScheduleDto
{
    public MainScheduleDto(
        int id,
        string name,
        TimeSlotTypeDto timeSlotType,
        IReadOnlyList<TimeSlotDto> timeSlots,
        bool isInUse,
        IReadOnlyList<OverrideScheduleDto> overrideSchedules) : base(id, name, timeSlotType, timeSlots, isInUse)
    {
        OverrideSchedules = overrideSchedules;
    }

    public MainScheduleDto() 
    {
    }

    /// <summary>
    /// Typed as OverrideScheduleDto, whose MainSchedules list points back at this type. It stays
    /// null after parameterless construction until a setter or the serializer fills it.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<OverrideScheduleDto> OverrideSchedules { get; set; } = null!;

    /// <summary>
    /// Every parameter defaults to default, so callers pass only the fields they name. Each Or call
    /// is handed this instance's current value as its fallback, and the result is a new object
    /// while this one is left unchanged.
    /// </summary>
    public MainScheduleDto With(
        With<int> id = default,
        With<string> name = default,
        With<TimeSlotTypeDto> timeSlotType = default,
        With<IReadOnlyList<TimeSlotDto>> timeSlots = default,
        With<bool> isInUse = default,
        With<IReadOnlyList<OverrideScheduleDto>> overrideSchedules = default)
    {
        return new MainScheduleDto(
            id.Or(Id),
            name.Or(Name),
            timeSlotType.Or(TimeSlotType),
            timeSlots.Or(TimeSlots),
            isInUse.Or(IsInUse),
            overrideSchedules.Or(OverrideSchedules));
    }
}
