/*
 * Identifies a job owner by name, domain, Sid and machine name.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class JobOwnerDto
{
    public JobOwnerDto(string name, string domain, string sid, string machineName)
    {
        Name = name;
        Domain = domain;
        Sid = sid;
        MachineName = machineName;
    }

    public JobOwnerDto()
    {
    }

    [JsonInclude] public string Name { get; set; }
    [JsonInclude] public string Domain { get; set; }
    [JsonInclude] public string Sid { get; set; }
    [JsonInclude] public string MachineName { get; set; }

    [JsonIgnore]
    public string UserAndDomain => !string.IsNullOrEmpty(Domain) ? Path.Combine(Domain, Name) : Name;
}
