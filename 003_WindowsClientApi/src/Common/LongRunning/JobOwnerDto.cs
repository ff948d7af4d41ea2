/*
 * Identifies who started a job by name, domain, security identifier and machine name. All four
 * strings are stored as given without checks, and unlike the other DTOs here it doesn't derive
 * from Dto.
 */
namespace WindowsClientApi.Common.LongRunning
{
    using System.Runtime.Serialization;

    [DataContract]
    public class JobOwnerDto
    {
        public JobOwnerDto(string name, string domain, string sid, string machineName)
        {
            this.Name = name;
            this.Domain = domain;
            this.Sid = sid;
            this.MachineName = machineName;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Domain { get; private set; }

        [DataMember]
        public string Sid { get; private set; }

        [DataMember]
        public string MachineName { get; private set; }
    }
}
