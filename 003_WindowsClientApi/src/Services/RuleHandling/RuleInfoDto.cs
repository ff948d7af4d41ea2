/*
 * A summary of a rule that holds only its id and version through DBDto, its RuleType and its name.
 * It carries none of RuleDto's triggers, schedule or actions.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling;

[Dto]
public class RuleInfoDto: DBDto
{
    public RuleInfoDto(
        int? id,
        int? version,
        RuleType ruleType,
        string name
        ): base(id, version)
    {
        RuleType = ruleType;
        Name = name;
    }

    public RuleInfoDto()
    {
    }

    [JsonInclude]
    public RuleType RuleType { get; set; }

    [JsonInclude]
    public string Name { get; set; }
}
