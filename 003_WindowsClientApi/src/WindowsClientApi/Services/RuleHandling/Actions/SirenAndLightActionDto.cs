/*
 * Rule action that names a siren-and-light profile on one device, with an ActivateProfile flag and
 * a UseTriggerDuration flag. The constructor stores all values unchecked.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class SirenAndLightActionDto : ActionDto
{
	public SirenAndLightActionDto(int? id, int? version, int deviceId, string profileName, bool activateProfile, bool useTriggerDuration)
		: base(id, version, ActionType.SirenAndLight)
	{
		DeviceId = deviceId;
		ProfileName = profileName;
		ActivateProfile = activateProfile;
		UseTriggerDuration = useTriggerDuration;
	}

	/// <summary>
	/// Used for deserialization; it leaves ProfileName null and DeviceId at 0 until the JSON sets
	/// them.
	/// </summary>
	public SirenAndLightActionDto()
    {
	}

	[JsonInclude]
	public int DeviceId { get; set; }

    [JsonInclude]
    public string ProfileName { get; set; }

    [JsonInclude]
    public bool ActivateProfile { get; set; }

    [JsonInclude]
    public bool UseTriggerDuration { get; set; }
}
