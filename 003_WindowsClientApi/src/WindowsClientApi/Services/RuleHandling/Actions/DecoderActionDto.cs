/*
 * Rule action that targets a decoder device and one of its view frames. The constructor stores all
 * three values as given. ResumeTimeoutInSeconds is unsigned, so it can never be negative.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class DecoderActionDto : ActionDto
{
    public DecoderActionDto(int? id, int? version, int deviceId, int viewFrameId, uint resumeTimeoutInSeconds)
        : base(id, version, ActionType.Decoder)
    {
        DeviceId = deviceId;
        ViewFrameId = viewFrameId;
        ResumeTimeoutInSeconds = resumeTimeoutInSeconds;
    }

    public DecoderActionDto()
    {
    }

    [JsonInclude]
    public int DeviceId { get; set; }

    [JsonInclude]
    public int ViewFrameId { get; set; }

    [JsonInclude]
    public uint ResumeTimeoutInSeconds { get; set; }
}
