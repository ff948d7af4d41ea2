/*
 * Rule action that targets one virtual I/O port on a device. Both ids are nullable, and the
 * constructor stores them without checks, including null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class VirtualIOActionDto : ActionDto
{
    public VirtualIOActionDto(int? id, int? version, int? deviceId, int? virtualIOPort)
        : base(id, version, ActionType.VirtualIO)
    {
		VirtualIOPort = virtualIOPort;
		DeviceId = deviceId;
    }

    public VirtualIOActionDto()
    {
    }

    [JsonInclude]
    public int? VirtualIOPort { get; set; }

    [JsonInclude]
    public int? DeviceId { get; set; }

}
