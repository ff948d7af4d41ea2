/*
 * Enumerates rule update outcomes: success, one of two limit errors, or an unknown error.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum RuleUpdateResultCodeDto
    {
        Success,
        MaxVirtualInputsReached,
        MaxRecordingGroupsReached,
        UnknownError
    }
}
