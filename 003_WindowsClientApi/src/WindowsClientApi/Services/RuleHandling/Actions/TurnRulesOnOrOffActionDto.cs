/*
 * Rule action that sets the listed rules to State, with a ShouldFollowTrigger flag and a
 * DelayLength. Neither constructor creates the Rules list, so it stays null until it is set.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class TurnRulesOnOrOffActionDto : ActionDto
{
	public TurnRulesOnOrOffActionDto(int? id, int? version)
		: base(id, version, ActionType.TurnRulesOnOrOff)
	{
	}

	public TurnRulesOnOrOffActionDto()
	{
	}

	[JsonInclude]
	public IList<int> Rules { get; set; }

	[JsonInclude]
	public bool ShouldFollowTrigger { get; set; }

	[JsonInclude]
	public int DelayLength { get; set; }

	[JsonInclude]
	public RuleState State { get; set; }
}
