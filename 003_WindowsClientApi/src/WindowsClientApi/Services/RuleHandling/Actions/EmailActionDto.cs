/*
 * Rule action that sends an email to a list of recipients, with a subject, a message, a list of
 * snapshot ids, a flag for attaching trigger data and a TimeBetweenEmail span.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Mail.Dtos;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class EmailActionDto : ActionDto
{
    public EmailActionDto(int? id, int? version)
        : base(id, version, ActionType.Email)
    {
        this.Recipients = new List<RecipientDto>();
        this.SnapshotList = new List<int>();
    }

    /// <summary>
    /// Only the id-taking constructor creates the two lists; after this constructor they stay null
    /// until deserialization sets them.
    /// </summary>
    public EmailActionDto()
    {
    }

    [JsonInclude]
    public IList<RecipientDto> Recipients { get; set; }

    [JsonInclude]
    public string Message { get; set; }

    [JsonInclude]
    public string Subject { get; set; }

    [JsonInclude]
    public IList<int> SnapshotList { get; set; }

    [JsonInclude]
    public bool DoAttachTriggerData { get; set; }

    [JsonInclude]
    public TimeSpan TimeBetweenEmail { get; set; }
}
