/*
 * Job parameter holding a read-only list of export requests.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class ExportRecordingJobParameterDto : JobParameterDto
{
    [JsonInclude] public IReadOnlyList<ExportRequestDto> Requests { get; set; }
}
