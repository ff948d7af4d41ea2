/*
 * Holds an ACAP name and version as plain strings; the version is neither parsed nor validated
 * here.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class AcapDataDto : Dto {
    public AcapDataDto(string name, string version) {
        Name = name;
        Version = version;
    }

    public AcapDataDto() {
    }

    [JsonInclude] public string Name { get; set; }

    [JsonInclude] public string Version { get; set; }
}
