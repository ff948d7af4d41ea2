/*
 * Outcomes of TryModifySettingAsync; InvalidSetting is zero, so a default value reads as a
 * failure.
 */
namespace WindowsClientApi.Common.AdvancedConfiguration.Dtos;

public enum AddAdvancedServerSettingResultDto
{
    InvalidSetting,
    InvalidValue,
    SuccessDefaultValue,
    Success
}
