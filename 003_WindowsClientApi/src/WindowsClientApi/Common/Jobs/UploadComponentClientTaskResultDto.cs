/*
 * Client task result that carries one upload component object.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Services.Components;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class UploadComponentClientTaskResultDto : ClientTaskResultDto
{
    [JsonInclude] public UploadComponentDto Component { get; set; }

    /// <summary>
    /// Returns this instance and ignores serverId.
    /// </summary>
    public override ClientTaskResultDto FilterOnServerId(Guid serverId)
    {
        return this;
    }
}
