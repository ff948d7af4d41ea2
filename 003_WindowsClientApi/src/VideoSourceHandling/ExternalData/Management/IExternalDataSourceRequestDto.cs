/*
 * Requests for external data sources carry a source key, a name and an optional view id, each
 * included in JSON.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management;

public interface IExternalDataSourceRequestDto
{
    [JsonInclude]
    public string SourceKey { get; set; }
    [JsonInclude]
    public string Name { get; set; }
    [JsonInclude]
    public int? ViewId { get; set; }
}
