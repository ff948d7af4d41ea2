/*
 * Carries a site name, a list of IP address strings and a flag for API key generation, tagged with
 * a Guid that is passed to the Dto base. Neither constructor sets these three properties, so they
 * start as null or false.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bodyworn;

[Dto]
public class SwiftConnectionFileInfoDto : Dto
{
    public SwiftConnectionFileInfoDto(Guid id)
        : base(id)
    {
    }

    public SwiftConnectionFileInfoDto()
    {
    }

    [JsonInclude]
    public string SiteName { get; set; }

    [JsonInclude]
    public IList<string> IpAddress { get; set; }

    [JsonInclude]
    public bool ShouldGenerateApiKey { get; set; }
}
