namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// Keys and values used in URIs used for media streaming.
    /// </summary>
    public static class MediaStreamingUriConstants
    {
        /// <summary>
        /// The mode constants here are the values for ModeParameter.
        /// </summary>
        public const string LiveViewMode = @"liveview";

        public const string PlaybackMode = @"playback";

        /// <summary>
        /// The data rate and frame rate limits do not apply to analytics sessions.
        /// </summary>
        public const string AnalyticsMode = @"analytics";

        public const string AudioTransmitMode = @"audiotransmit";

        /// <summary>
        /// Query key for playback mode. See <see cref="PlaybackMode"/> for valid values.
        /// </summary>
        public const string ModeParameter = @"mode";

        public const string SessionParameter = @"session";

        public const string TokenParameter = @"token";

        public const string PositionParameter = @"position";

        public const string DurationParameter = @"duration";

        public const string CameraIdParameter = @"camera";

        /// <summary>
        /// Takes the QualityLevel value constants; the HighestAvailable and LowestAvailable
        /// variants are for sessions configured through HTTP POST.
        /// </summary>
        public const string QualityLevelParameter = @"quality";

        /// <summary>
        /// Live view alone supports the metadata and overlay flags.
        /// </summary>
        public const string UseAudioIfAvailableParameter = @"audio";

        public const string SequenceParameter = @"sequence";

        /// <summary>
        /// Start and end values use DateFormat. Its seven fraction digits keep full DateTime tick
        /// precision, and the trailing Z is copied as literal text, so convert times to UTC before
        /// formatting.
        /// </summary>
        public const string StartTimeParameter = @"start";

        /// <summary>
        /// Uses the same DateFormat and UTC rule as the start value.
        /// </summary>
        public const string EndTimeParameter = @"end";

        /// <summary>
        /// Enables pre-rolling: Search the index for actual start time.
        /// </summary>
        public const string UseFramePrerollingParameter = @"prerolling";

        /// <summary>
        /// Sent on playback commands that are followed by rate change command.
        /// INT DataRate = destination stream data rate.
        /// </summary>
        public const string RateParameter = @"rate";

        /// <summary>
        /// Session media-filtering: max data rate. Off by default. Not applicable on analytics sessions.
        /// Parameter value should be an unsigned integer.
        /// </summary>
        public const string DataRateLimitParameter = @"dataRateLimit";

        /// <summary>
        /// Session media-filtering: max frame rate. Off by default. Takes precedence on <see cref="DataRateLimitParameter"/>.
        /// Not applicable on analytics sessions.
        /// Parameter value should be a double.
        /// </summary>
        public const string FrameRateLimitParameter = @"frameRateLimit";

        public const string RecordingIdParameter = @"recordingId";

        /// <summary>
        /// Called only for defining the beginning of any parameter that must be parsed by the service configuration.
        /// </summary>
        public const string XAxisParameterBeginning = @"X_AXIS_";

        /// <summary>
        /// Date format used for playback session, start and end parameter.
        /// </summary>
        public const string DateFormat = @"yyyy-MM-dd-HHmmss-fffffffZ";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttHigh number in svideo_dll.h.
        /// </summary>
        public const string QualityLevelHighValue = @"high";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttMedium number in svideo_dll.h.
        /// </summary>
        public const string QualityLevelMediumValue = @"medium";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttLow number in svideo_dll.h.
        /// </summary>
        public const string QualityLevelLowValue = @"low";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttHigh number in svideo_dll.h,
        /// like <see cref="QualityLevelHighValue"/>, but configured via an HTTP POST request
        /// rather than via HTTP headers.
        /// </summary>
        public const string QualityLevelHighestAvailableValue = "highestavailable";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttLow number in svideo_dll.h,
        /// like <see cref="QualityLevelHighValue"/>, but configured via an HTTP POST request
        /// rather than via HTTP headers.
        /// </summary>
        public const string QualityLevelLowestAvailableValue = "lowestavailable";

        /// <summary>
        /// Represents the quality level that corresponds to the eSttExternal number in svideo_dll.h.
        /// </summary>
        public const string QualityLevelExternal = @"external";

        /// <summary>
        /// Flag for including metadata. Supported only for live view.
        /// </summary>
        public const string UseMetadataIfAvailable = @"metadata";

        /// <summary>
        /// Flag for including overlays. Supported only for live view.
        /// </summary>
        public const string ShowOverlaysParameter = @"showoverlays";

        /// <summary>
        /// Discard all overlays that are not shown due retained objects or overlays are not sent.
        /// </summary>
        public const string DiscardUnusedTovlLayerParameter = @"discardunusedtovllayer";
    }
}
