/*
 * Wraps the per-device ACAP results in one list; the list is stored as passed, so a null or empty
 * input stays null or empty.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class ListAcapsDto : Dto {
    public ListAcapsDto(IList<DeviceAcapsDto> deviceAcapsDtos) {
        DeviceAcapsDtos = deviceAcapsDtos;
    }

    public ListAcapsDto() {
    }

    [JsonInclude] public IList<DeviceAcapsDto> DeviceAcapsDtos { get; set; }
}
