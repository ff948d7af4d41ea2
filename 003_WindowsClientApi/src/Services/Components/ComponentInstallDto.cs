/*
 * Request holding a component file name and the Guid of a related upload client task, plus the
 * server id passed to the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Components;

[Dto]
public class ComponentInstallDto : Dto
{
    public ComponentInstallDto(Guid serverId, string fileName, Guid uploadComponentClientTaskId) : base(serverId)
    {
        FileName = fileName;
        UploadComponentClientTaskId = uploadComponentClientTaskId;
    }

    public ComponentInstallDto()
    {
    }

    [JsonInclude]
    public string FileName { get; set; }
    [JsonInclude]
    public Guid UploadComponentClientTaskId { get; set; }
}
