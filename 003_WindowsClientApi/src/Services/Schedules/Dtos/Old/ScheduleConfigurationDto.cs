/*
 * Data contract for a named schedule: its regular timeslots, how it recurs, its type, whether it
 * is in use and its dated override schedules, with id and version kept by the DBDto base. Five
 * members are serialized through private backing fields behind plain public properties, while
 * OverrideSchedules is serialized through its auto-property. The public constructors fill in more
 * of these members as they take more arguments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos.Old
{
    [DataContract]
    public class ScheduleConfigurationDto : DBDto
    {
        /// <summary>
        /// The DataMember attributes sit on these private fields, so the contract names come from
        /// the field names, not the property names.
        /// </summary>
        [DataMember]
        private string name;

        [DataMember]
        private IList<TimeslotDto> timeslots;

        [DataMember]
        private RecurrenceTypeDto recurrenceType;

        [DataMember]
        private ScheduleTypeDto scheduleType;

        [DataMember]
        private bool isInUse;

        /// <summary>
        /// Starts both lists empty; name stays null, both enums stay at 0 (Undefined and Unknown)
        /// and isInUse stays false.
        /// </summary>
        public ScheduleConfigurationDto(int? id, int? version) : base(id, version)
        {
            Timeslots = new List<TimeslotDto>();
            OverrideSchedules = new List<OverrideScheduleDto>();
        }

        public ScheduleConfigurationDto(int? id, int? version, string name, RecurrenceTypeDto recurrenceType) :
            base(id, version)
        {
            Name = name;
            Timeslots = new List<TimeslotDto>();
            RecurrenceType = recurrenceType;
            OverrideSchedules = new List<OverrideScheduleDto>();
        }

        /// <summary>
        /// This and the next constructor store the timeslot list as given and create only
        /// OverrideSchedules fresh; here ScheduleType stays Unknown.
        /// </summary>
        public ScheduleConfigurationDto(int? id, int? version, string name, IList<TimeslotDto> timeslots,
            RecurrenceTypeDto recurrenceType) :
            base(id, version)
        {
            Name = name;
            Timeslots = timeslots;
            RecurrenceType = recurrenceType;
            OverrideSchedules = new List<OverrideScheduleDto>();
        }

        public ScheduleConfigurationDto(int? id, int? version, string name, IList<TimeslotDto> timeslots,
            RecurrenceTypeDto recurrenceType, ScheduleTypeDto scheduleType) :
            base(id, version)
        {
            Name = name;
            Timeslots = timeslots;
            RecurrenceType = recurrenceType;
            ScheduleType = scheduleType;
            OverrideSchedules = new List<OverrideScheduleDto>();
        }

        /// <summary>
        /// The only public constructor that sets IsInUse or takes override schedules; both lists
        /// are stored as given, so null inputs leave them null.
        /// </summary>
        public ScheduleConfigurationDto(int? id, int? version, string name, IList<TimeslotDto> timeslots,
            RecurrenceTypeDto recurrenceType, ScheduleTypeDto scheduleType,
            IList<OverrideScheduleDto> overrideSchedules, bool isInUse) :
            base(id, version)
        {
            Name = name;
            Timeslots = timeslots;
            RecurrenceType = recurrenceType;
            ScheduleType = scheduleType;
            OverrideSchedules = overrideSchedules;
            IsInUse = isInUse;
        }

        /// <summary>
        /// Runs the base parameterless constructor and leaves both lists null.
        /// </summary>
        private ScheduleConfigurationDto()
        {
        }

        [DataMember]
        public IList<OverrideScheduleDto> OverrideSchedules { get; set; }

        public string Name
        { 
            get { return name; }
            set { name = value; }
        }

        public IList<TimeslotDto> Timeslots
        {
            get => timeslots;
            set => timeslots = value;
        }

        public RecurrenceTypeDto RecurrenceType
        {
            get => recurrenceType;
            set => recurrenceType = value;
        }

        public ScheduleTypeDto ScheduleType
        {
            get => scheduleType;
            set => scheduleType = value;
        }

        public bool IsInUse
        {
            get => isInUse;
            set => isInUse = value;
        }
    }
}
