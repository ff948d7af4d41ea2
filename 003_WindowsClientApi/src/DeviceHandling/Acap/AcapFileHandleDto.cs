/*
 * Links a file handle Guid to an ACAP architecture; unlike most types here it does not derive from
 * Dto, so it carries no ServerId.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class AcapFileHandleDto {
    public AcapFileHandleDto(AcapArchitectureDto architecture, Guid handle) {
        Architecture = architecture;
        Handle = handle;
    }

    public AcapFileHandleDto() {
    }

    [JsonInclude] public AcapArchitectureDto Architecture { get; set; }

    [JsonInclude] public Guid Handle { get; set; }
}
