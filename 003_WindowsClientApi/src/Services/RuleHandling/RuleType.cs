/*
 * Enumerates rule types: one customizable kind, then predefined recording kinds and failover
 * recording. Customizable is 0 and therefore the default.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    public enum RuleType
    {
        Customizable,
        PredefinedManualRecording,
        PredefinedContinuousRecording,
        PredefinedMotionRecording,
        PredefinedExternalRecording,
        FailoverRecording,
        PredefinedObjectDetectionRecording,
    }
}
