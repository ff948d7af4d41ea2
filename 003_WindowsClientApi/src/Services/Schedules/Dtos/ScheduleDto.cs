/*
 * Abstract base holding the fields every schedule shares. The JsonDerivedType attributes let
 * System.Text.Json write a base-typed reference as one of five concrete variants and read it back,
 * told apart by an integer discriminator.
 */
namespace WindowsClientApi.Services.Schedules.Dtos;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;

/// <summary>
/// Discriminators 0 to 4 are part of the serialized form, so renumbering them makes JSON written
/// earlier resolve to a different type or fail.
/// </summary>
[JsonDerivedType(typeof(AlwaysScheduleDto), 0)]
[JsonDerivedType(typeof(MainScheduleDto), 1)]
[JsonDerivedType(typeof(NeverScheduleDto), 2)]
[JsonDerivedType(typeof(OverrideScheduleDto), 3)]
[JsonDerivedType(typeof(ServerInternalScheduleDto), 4)]
[Dto]
public abstract class ScheduleDto : Dto
{
    protected ScheduleDto(
        int id,
        string name,
        TimeSlotTypeDto timeSlotType,
        IReadOnlyList<TimeSlotDto> timeSlots,
        bool isInUse)
    {
        Id = id;
        Name = name;
        TimeSlotType = timeSlotType;
        TimeSlots = timeSlots;
        IsInUse = isInUse;
    }

    protected ScheduleDto()
    {
    }

    [JsonInclude]
    public int Id { get; set; }

    [JsonInclude]
    public string Name { get; set; } = null!;

    [JsonInclude]
    public TimeSlotTypeDto TimeSlotType { get; set; }

    /// <summary>
    /// The list instance passed to the constructor is assigned directly; it is null only after
    /// parameterless construction.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<TimeSlotDto> TimeSlots { get; set; } = null!;

    [JsonInclude]
    public bool IsInUse { get; set; }
}
