/*
 * One advanced server setting, as returned by GetModifiedAdvancedServerSettingsAsync: its name,
 * current value and default value. The parameterless constructor leaves all three strings null
 * until they are set.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.AdvancedConfiguration.Dtos;

[Dto]
public class AdvancedServerSettingDto : Dto
{
    public AdvancedServerSettingDto(string setting, string value, string defaultValue)
    {
        Setting = setting;
        Value = value;
        DefaultValue = defaultValue;
    }

    public AdvancedServerSettingDto()
    { }

    [JsonInclude]
    public string Setting { get; set; } = null!;

    [JsonInclude]
    public string Value { get; set; } = null!;

    [JsonInclude]
    public string DefaultValue { get; set; } = null!;
}
