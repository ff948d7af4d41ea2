/*
 * Abstract base of every rule action. It adds an ActionType to the id and version that DBDto
 * handles.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

/// <summary>
/// Discriminators 0 to 13 name the concrete action class in JSON. They are kept apart from
/// ActionType, which each subclass's id-taking constructor sets, so the two must be kept consistent
/// when a subtype is added.
/// </summary>
[Dto]
[JsonDerivedType(typeof(AccessControlActionDto), 0)]
[JsonDerivedType(typeof(AlarmActionDto), 1)]
[JsonDerivedType(typeof(BookmarkActionDto), 2)]
[JsonDerivedType(typeof(ConfiguredComponentActionDto), 3)]
[JsonDerivedType(typeof(DecoderActionDto), 4)]
[JsonDerivedType(typeof(EmailActionDto), 5)]
[JsonDerivedType(typeof(HttpNotificationActionDto), 6)]
[JsonDerivedType(typeof(IOActionDto), 7)]
[JsonDerivedType(typeof(LiveViewActionDto), 8)]
[JsonDerivedType(typeof(MobileAppNotificationActionDto), 9)]
[JsonDerivedType(typeof(RecordActionDto), 10)]
[JsonDerivedType(typeof(SirenAndLightActionDto), 11)]
[JsonDerivedType(typeof(TurnRulesOnOrOffActionDto), 12)]
[JsonDerivedType(typeof(VirtualIOActionDto), 13)]
public abstract class ActionDto : DBDto
{
    protected ActionDto(int? id, int? version, ActionType type) : base(id, version)
    {
        ActionType = type;
    }

    /// <summary>
    /// Leaves ActionType at its default value so the deserializer can set it from the JSON.
    /// </summary>
    protected ActionDto()
    {
    }

    [JsonInclude]
    public ActionType ActionType { get; set; }
}
