/*
 * Serializable alarm procedure that carries an optional file name on top of DBDto's id and
 * version.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class AlarmProcedureDto : DBDto
{
    public AlarmProcedureDto(
        int? id,
        int? version) : base(id, version)
    { }

    public AlarmProcedureDto()
    { }

    [JsonInclude]
    public string? FileName { get; set; }
}
