using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.AlarmHandling
{
    /// <summary>
    /// Information related to a AlarmKeyValue pair
    /// </summary>
    [DataContract]
    public class AlarmKeyValueDto : DBDto
    {
        /// <summary>Key</summary>
        [DataMember]
        private AlarmKey alarmKey;

        /// <summary>Value</summary>
        [DataMember]
        private string triggerValue;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param> 
        /// <param name="version"></param> 
        public AlarmKeyValueDto(int? id, int? version) : base(id, version)
        {
        }


        /// <summary> 
        ///  Alarm key property 
        /// </summary> 
        public AlarmKey Key
        {
            // The private fields, not these properties, carry [DataMember]. Serialization
            // therefore reads and writes the fields directly and never runs these accessors.
            get { return this.alarmKey; }
            set { this.alarmKey = value; }
        }

        /// <summary> 
        ///  Alarm value property 
        /// </summary> 
        public String Value
        {
            get { return this.triggerValue; }
            set { this.triggerValue = value; }
        }
    }
}
