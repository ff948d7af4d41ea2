/*
 * Ties a license key file handle Guid to an integer device id, so each key entry names exactly one
 * device; ServerId comes from Dto.ServerGuid.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class LicenseKeyFileHandleDto : Dto {
    public LicenseKeyFileHandleDto(Guid handle, int deviceId) {
        Handle = handle;
        DeviceId = deviceId;
    }

    public LicenseKeyFileHandleDto() {
    }

    [JsonInclude] public Guid Handle { get; set; }

    [JsonInclude] public int DeviceId { get; set; }
}
