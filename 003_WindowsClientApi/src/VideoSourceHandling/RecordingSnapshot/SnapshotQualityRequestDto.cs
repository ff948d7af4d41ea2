namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

/// <summary>
/// The snapshot quality requested by the system
/// </summary>
public enum SnapshotQualityRequestDto
{
    /// <summary>
    /// Extract highest quality data available.
    /// </summary>
    HighestAvailable,

    /// <summary>
    /// Extract only high quality data and do not down-sample or re-compress
    /// </summary>
    High,

    /// <summary>
    /// Allow quality to be down sampled or re-compress if necessary
    /// </summary>
    Medium,

    /// <summary>
    /// Data will be down sampled if not high quality, for example can be used with cameras that only retain low quality data for long periods
    /// </summary>
    Low,

    /// <summary>
    /// Extract lowest data available.
    /// </summary>
    LowestAvailable
}
