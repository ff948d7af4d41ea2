/*
 * Carries one export setting: the default for whether audio is included. The empty constructor
 * leaves it false until deserialization sets it.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class ExportConfigurationSettingsDto : Dto
    {
        public ExportConfigurationSettingsDto(bool includeAudioDefaultValue)
        {
            this.IncludeAudioDefaultValue = includeAudioDefaultValue;
        }

        public ExportConfigurationSettingsDto()
        {
        }

        [JsonInclude]
        public bool IncludeAudioDefaultValue { get; set; }
    }
}
