/*
 * Serializable alarm-procedure configuration that adds a data Guid and an optional file name to
 * the id and version held by the DBDto base.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class AlarmProcedureConfigurationDto : DBDto
{
    public AlarmProcedureConfigurationDto(
        int? id,
        int? version) : base(id, version)
    { }

    public AlarmProcedureConfigurationDto()
    { }

    [JsonInclude]
    public Guid DataGuid { get; set; }

    [JsonInclude]
    public string? FileName { get; set; }
}
