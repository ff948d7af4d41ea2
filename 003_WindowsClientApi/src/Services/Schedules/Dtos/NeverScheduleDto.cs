/*
 * Schedule variant with no members beyond ScheduleDto. It passes all five fields to the base and
 * serializes with discriminator 2.
 */
namespace WindowsClientApi.Services.Schedules.Dtos;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class NeverScheduleDto : ScheduleDto
{
    public NeverScheduleDto(
        int id,
        string name,
        TimeSlotTypeDto timeSlotType,
        IReadOnlyList<TimeSlotDto> timeSlots,
        bool isInUse) : base(id, name, timeSlotType, timeSlots, isInUse)
    {
    }

    /// <summary>
    /// Used when deserializing; properties keep their defaults until the serializer sets them.
    /// </summary>
    public NeverScheduleDto()
    {
    }
}
