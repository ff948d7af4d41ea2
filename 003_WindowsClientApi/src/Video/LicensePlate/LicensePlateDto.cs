/*
 * Data contract holding one license plate reading: plate text, country, time stamp and source.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.LicensePlate
{
    [DataContract]
    public class LicensePlateDto : Dto
    {
        /// <summary>
        /// Callers pass country before timeStamp. Every property is get-only, so this constructor
        /// is the only place values are set.
        /// </summary>
        public LicensePlateDto(string licensePlate, string country, DateTime timeStamp, string source)
        {
            LicensePlate = licensePlate;
            TimeStamp = timeStamp;
            Country = country;
            Source = source;
        }

        [DataMember]
        public string LicensePlate { get; }

        [DataMember]
        public string Country { get; }

        [DataMember]
        public DateTime TimeStamp { get; }

        [DataMember]
        public string Source { get; }
    }
}
