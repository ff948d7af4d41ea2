/*
 * Abstract base for job parameters; System.Text.Json picks the subtype from the integer
 * discriminators 1 to 3.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Jobs;

[Dto]
[JsonDerivedType(typeof(GenerateSystemReportJobParameterDto), 1)]
[JsonDerivedType(typeof(ExportRecordingJobParameterDto), 2)]
[JsonDerivedType(typeof(CollectDeviceDataJobParameterDto), 3)]
public abstract class JobParameterDto
{
}
