/*
 * Defines the abstract base for every rule trigger, registers its subclasses for polymorphic JSON,
 * and names TriggerType values as strings. Serializing through a TriggerDto reference writes a
 * "$type" discriminator from the list below, and deserializing reads it to choose the subclass.
 * The TriggerType property is a separate field that subclass constructors set.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
[JsonDerivedType(typeof(AccessControlTriggerDto), 0)]
[JsonDerivedType(typeof(AlwaysActiveTriggerDto), 1)]
[JsonDerivedType(typeof(ComponentTriggerInstanceDto), 2)]
[JsonDerivedType(typeof(DeviceEventTriggerDto), 3)]
[JsonDerivedType(typeof(HttpsTriggerDto), 4)]
[JsonDerivedType(typeof(IOTriggerDto), 5)]
[JsonDerivedType(typeof(LiveViewTriggerDto), 6)]
[JsonDerivedType(typeof(ManualRecordingTriggerDto), 7)]
[JsonDerivedType(typeof(ManualTriggerDto), 8)]
[JsonDerivedType(typeof(MotionDetectionTriggerDto), 9)]
[JsonDerivedType(typeof(ObjectDetectionTriggerDto), 10)]
[JsonDerivedType(typeof(SystemTriggerDto), 11)]
[JsonDerivedType(typeof(BodyWornActivatedLiveStreamTriggerDto), 12)]
public abstract class TriggerDto: DBDto
{
    /// <summary>
    /// Subclass constructors call this to fix TriggerType; the parameterless constructor leaves it
    /// at its default until JSON sets it.
    /// </summary>
    protected TriggerDto(int? id, int? version, TriggerType type)
        : base(id, version)
    {
        TriggerType = type;
    }

    protected TriggerDto(Guid serverId, int? id, int? version, TriggerType type)
        : base(serverId, id, version)
    {
        TriggerType = type;
    }

    protected TriggerDto()
    {
    }

    [JsonInclude]
    public TriggerType TriggerType { get; set; }
}

public static class TriggerTypeDescription
{
    /// <summary>
    /// Returns a fixed string for each listed value, mostly the member name but "Manual",
    /// "AccessControl" and "ExternalHTTPS" for ManualTrigger, AccessControlTrigger and
    /// HttpsTrigger. Any other value, such as (TriggerType)99, throws an ArgumentException whose
    /// message begins "Unknown trigger type: 99".
    /// </summary>
    public static string GetDescription(this TriggerType triggerType)
    {
        switch (triggerType)
        {
            case TriggerType.Undefined:
                return "Undefined";
            case TriggerType.AlwaysActive:
                return "AlwaysActive";
            case TriggerType.IO:
                return "IO";
            case TriggerType.MotionDetection:
                return "MotionDetection";
            case TriggerType.ManualRecording:
                return "ManualRecording";
            case TriggerType.System:
                return "System";
            case TriggerType.External:
                return "External";
            case TriggerType.DeviceEvent:
                return "DeviceEvent";
            case TriggerType.ManualTrigger:
                return "Manual";
            case TriggerType.AccessControlTrigger:
                return "AccessControl";
            case TriggerType.HttpsTrigger:
                return "ExternalHTTPS";
            case TriggerType.LiveView:
                return "LiveView";
            case TriggerType.ComponentTrigger:
                return "ComponentTrigger";
            case TriggerType.ObjectDetection:
                return "ObjectDetection";
            case TriggerType.BodyWornActivatedLiveStream:
                return "BodyWornActivatedLiveStream";
            default:
                throw new ArgumentException("Unknown trigger type: " + triggerType, nameof(triggerType));
        }
    }
}
