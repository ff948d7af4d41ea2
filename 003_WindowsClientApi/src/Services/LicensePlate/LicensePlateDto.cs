/*
 * One license plate reading: the plate text, a country, a timestamp and a source. The properties
 * are get-only, so the values set in the constructor can't change afterwards.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.LicensePlate
{
    [DataContract]
    public class LicensePlateDto : Dto
    {
        public LicensePlateDto(string licensePlate, string country, DateTime timeStamp, string source)
        {
            this.LicensePlate = licensePlate;
            this.TimeStamp = timeStamp;
            this.Country = country;
            this.Source = source;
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
