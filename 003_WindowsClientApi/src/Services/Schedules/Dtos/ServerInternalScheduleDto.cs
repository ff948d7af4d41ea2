/*
 * A schedule subtype that adds nothing to ScheduleDto. Its constructor passes id, name, slot type,
 * time slots and in-use flag straight to the base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class ServerInternalScheduleDto: ScheduleDto
{
    public ServerInternalScheduleDto(
        int id,
        string name, 
        TimeSlotTypeDto timeSlotType, 
        IReadOnlyList<TimeSlotDto> timeSlots, 
        bool isInUse) : base(id, name, timeSlotType, timeSlots, isInUse)
    {
    }

    public ServerInternalScheduleDto()
    {
    }
}
