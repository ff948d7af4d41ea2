/*
 * Wraps a single ScheduledExportConfigurationResult value so it can be returned as a serializable
 * Dto. The parameterless constructor leaves the enum at its default.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class ScheduledExportConfigurationResultDto : Dto
{
    public ScheduledExportConfigurationResultDto()
    {
    }

    public ScheduledExportConfigurationResultDto(ScheduledExportConfigurationResult result)
    {
        Result = result;
    }

    [JsonInclude]
    public ScheduledExportConfigurationResult Result { get; set; }
}
