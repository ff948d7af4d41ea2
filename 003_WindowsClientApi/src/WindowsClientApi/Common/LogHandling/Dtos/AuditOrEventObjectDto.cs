using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    /// <summary>
    /// Class that represents an AuditOrEvent Object from which the GUI can generate a audit log item or an event
    ///  log entry. Hides underlying DTO representation from the GUI and supplies property accessors to
    ///  properties where needed
    /// </summary>
    [DataContract]
    public class AuditOrEventObjectDto : Dto
    {
        /// <summary>
        /// The [DataMember] attributes sit on the private fields, and each field name becomes the
        /// member name on the wire. Renaming a field changes the data contract.
        /// </summary>
        [DataMember]
        private DateTime timestamp;
        [DataMember]
        private LogType logType;
        [DataMember]
        private bool isAuditLogType;
        [DataMember]
        private IList<LogKeyValueDto> logKeyValuePairs;

        /// <summary>
        /// Initialize the <see cref="AuditOrEventObjectDto"/> object.
        /// </summary>
        public AuditOrEventObjectDto() : base()
        {
            // Starts with an empty list so it can be enumerated without a null check after normal
            // construction. DataContractSerializer does not run constructors, and the setter
            // accepts null.
            this.logKeyValuePairs = new List<LogKeyValueDto>();
        }

        /// <summary>
        /// Timestamp of the AuditEvent
        /// </summary> 
        public DateTime Timestamp
        {
            get { return this.timestamp; }
            set { this.timestamp = value; }
        }

        /// <summary>LogType that this represents</summary>
        public LogType LogEntryLogType
        {
            get { return this.logType; }
            set { this.logType = value; }
        }

        /// <summary>
        /// Event or Audit entry
        /// </summary>
        public bool IsAuditLogType
        {
            // This flag is independent of LogEntryLogType, and nothing here keeps the two
            // consistent.
            get { return this.isAuditLogType; }
            set { this.isAuditLogType = value; }
        }

        /// <summary>List of the Key Values of this AuditEvent</summary>
        public IList<LogKeyValueDto> LogKeyValuePairs
        {
            get { return this.logKeyValuePairs; }
            set { this.logKeyValuePairs = value; }
        }
    }
}
