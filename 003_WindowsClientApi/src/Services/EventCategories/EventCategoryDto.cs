/*
 * Describes an event category: a numeric Id and a string EventCategoryId, name, optional color and
 * keep time, event count and UserPrivileges. FilterKey is computed on demand and skipped by the
 * serializer.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;

namespace WindowsClientApi.Services.EventCategories
{
    [Dto]
    public class EventCategoryDto(
        int id,
        string eventCategoryId,
        string name,
        string? color,
        TotalUserEventCategoryPrivilegesDto userPrivileges,
        TimeSpan? keepTime,
        int numberOfEvents = 0) : Dto
    {
        /// <summary>
        /// Omits numberOfEvents, so that optional parameter's default of 0 applies.
        /// </summary>
        public EventCategoryDto() : this(default, default!, default!, default, default!, default)
        {
        }

        [JsonInclude]
        public int Id { get; set; } = id;

        [JsonInclude]
        public string EventCategoryId { get; set; } = eventCategoryId;

        [JsonInclude]
        public string Name { get; set; } = name;

        [JsonInclude]
        public TimeSpan? KeepTime { get; set; } = keepTime;

        [JsonInclude]
        public int NumberOfEvents { get; set; } = numberOfEvents;

        [JsonInclude]
        public string? Color { get; set; } = color;

        [JsonInclude]
        public TotalUserEventCategoryPrivilegesDto UserPrivileges { get; set; } = userPrivileges;

        [JsonIgnore]
        public string FilterKey
        {
            // Joins Name and Color without a separator, e.g. Name "Fire" and Color "#F00" give
            // "Fire#F00"; a null Color adds nothing.
            get { return Name + Color; }
        }
    }
}
