/*
 * Describes one device's ACAP support: the device id as an IdDto, its architecture, a read-only
 * list of supported ACAPs and a support flag. The constructor stores the list reference as given
 * rather than copying it, and ServerId comes from Dto.ServerGuid.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class AcapCapabilityDto : Dto {
    public AcapCapabilityDto(IdDto deviceId, DeviceArchitectureDto architecture, IReadOnlyList<SupportedAcapDto> supportedAcapsDto, bool supportsAcaps) {
        DeviceId = deviceId;
        Architecture = architecture;
        SupportedAcaps = supportedAcapsDto;
        SupportsAcaps = supportsAcaps;
    }

    public AcapCapabilityDto() {
    }

    [JsonInclude] public IdDto DeviceId { get; set; }

    [JsonInclude] public bool SupportsAcaps { get; set; }

    [JsonInclude] public DeviceArchitectureDto Architecture { get; set; }

    [JsonInclude] public IReadOnlyList<SupportedAcapDto> SupportedAcaps { get; set; }
}
