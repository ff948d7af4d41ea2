/*
 * Wraps the single Uri returned by a connected-services facade; Url stays null after the
 * parameterless constructor.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ConnectedServices.Dtos;

[Dto]
public class ConnectedServicesUrlDto : Dto
{
    public ConnectedServicesUrlDto(Uri url)
    {
        Url = url;
    }

    public ConnectedServicesUrlDto()
    { }

    [JsonInclude]
    public Uri Url { get; set; } = null!;
}
