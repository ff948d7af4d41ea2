namespace WindowsClientApi.Video.RecordingSnapshot
{
    /// <summary>
    /// SnapshotQualityRequest defined for ease of use when requesting snapshot frames
    /// </summary>
    public enum SnapshotQualityRequestDto
    {
        /// <summary>
        /// Highest available.
        /// </summary>
        HighestAvailable = 0,

        /// <summary>
        /// Level High.
        /// </summary>
        High,

        /// <summary>
        /// Level Medium.
        /// </summary>
        Medium,

        /// <summary>
        /// Level Low.
        /// </summary>
        Low,

        /// <summary>
        /// Lowest available.
        /// </summary>
        LowestAvailable
    }
}
