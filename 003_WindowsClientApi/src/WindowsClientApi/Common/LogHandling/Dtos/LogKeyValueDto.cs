using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    /// <summary>
    /// Information related to a LogKeyValue pair
    /// </summary>
    [DataContract]
    public class LogKeyValueDto : Dto
    {
        /// <summary>
        /// Field names are the data contract member names. Renaming logKey or logValue breaks
        /// compatibility with the other side unless a Name is given.
        /// </summary>
        [DataMember]
        private LogKey logKey;
        [DataMember]
        private string logValue;

        /// <summary>
        /// Initialize the <see cref="LogKeyValueDto"/> object.
        /// </summary>
        public LogKeyValueDto() : base()
        {
        }

        ///<summary> 
        ///  Object key property 
        ///</summary> 
        public LogKey Key
        {
            get { return this.logKey; }
            set { this.logKey = value; }
        }

        ///<summary> 
        ///  Object value property 
        ///</summary> 
        public String Value
        {
            get { return this.logValue; }
            set { this.logValue = value; }
        }
    }
}
