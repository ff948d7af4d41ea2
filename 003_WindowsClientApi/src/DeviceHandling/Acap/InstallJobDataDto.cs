/*
 * Gathers the data of an ACAP install job: application file handles tagged by architecture,
 * license key file handles tagged by device, the ACAP type and a minimum embedded development
 * version. Both lists are stored as passed rather than copied, so later changes made by the caller
 * through the same list objects show through in this DTO.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Acap;

[Dto]
public class InstallJobDataDto : Dto {
    public InstallJobDataDto(IList<AcapFileHandleDto> applicationFileHandles, IList<LicenseKeyFileHandleDto> licenseKeyFileHandles, AcapTypeDto acapType, Version minimumEmbeddedDevelopmentVersion) {
        ApplicationFileHandles = applicationFileHandles;
        LicenseKeyFileHandles = licenseKeyFileHandles;
        AcapType = acapType;
        MinimumEmbeddedDevelopmentVersion = minimumEmbeddedDevelopmentVersion;
    }

    public InstallJobDataDto() {
    }

    [JsonInclude] public IList<AcapFileHandleDto> ApplicationFileHandles { get; set; }

    [JsonInclude] public IList<LicenseKeyFileHandleDto> LicenseKeyFileHandles { get; set; }

    [JsonInclude] public AcapTypeDto AcapType { get; set; }

    [JsonInclude] public Version MinimumEmbeddedDevelopmentVersion { get; set; }
}
