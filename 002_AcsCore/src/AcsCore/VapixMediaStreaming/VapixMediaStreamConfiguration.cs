using System.Collections.Generic;
using System.Linq;
using Axis.Core.Contracts;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// A configuration class containing the parameters that are used when obtaining a VAPIX media stream.
    /// </summary>
    public class VapixMediaStreamConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VapixMediaStreamConfiguration"/> class.
        /// </summary>
        /// <param name="videoConfiguration">
        /// The video configuration to use. Can be <see langword="null"/> in order to only fetch audio.
        /// </param>
        /// <param name="audioRequest">A value that determines whether audio is required or not.</param>
        /// <param name="isFailoverRecordingRequested">
        /// A value indicating whether the failover recording should be requested from the device.
        /// </param>
        /// <param name="profile">The requested stream profile.</param>
        public VapixMediaStreamConfiguration(
            VideoConfiguration videoConfiguration,
            AudioRequest audioRequest,
            bool isFailoverRecordingRequested,
            string profile = null)
        {
            // A null profile skips the check. An empty profile passes, because it contains no
            // whitespace.
            if (profile != null)
            {
                ThrowIfStreamProfileContainsWhiteSpace(profile);
            }

            // This constructor leaves AudioChannel null, which means all channels.
            // AnalyticsRequest keeps the enum's default value.
            VideoConfiguration = videoConfiguration;
            AudioRequest = audioRequest;
            IsFailoverRecordingRequested = isFailoverRecordingRequested;
            Profile = profile;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VapixMediaStreamConfiguration"/> class.
        /// </summary>
        /// <param name="videoConfiguration">
        /// The video configuration to use. Can be <see langword="null"/> in order to specify that no video is requested.
        /// </param>
        /// <param name="audioChannel">
        /// The index to the audio channel to use for this stream subscription or <see langword="null"/> if all available audio channels are requested.
        /// </param>
        /// <param name="audioRequest">A value that determines whether audio is required or not.</param>
        /// <param name="analyticsRequest">A value that determines whether analytics or not.</param>
        /// <param name="isFailoverRecordingRequested">
        /// A value indicating whether the failover recording should be requested from the device.
        /// </param>
        /// <param name="profile">The requested stream profile.</param>
        public VapixMediaStreamConfiguration(
            VideoConfiguration videoConfiguration,
            int? audioChannel,
            AudioRequest audioRequest = AudioRequest.Unessential,
            AnalyticsRequest analyticsRequest = AnalyticsRequest.NoAnalytics,
            bool isFailoverRecordingRequested = false,
            string profile = null)
        {
            // Unlike the other constructors, the profile is validated before any property is set,
            // matching the first constructor's order.
            if (profile != null)
            {
                ThrowIfStreamProfileContainsWhiteSpace(profile);
            }

            VideoConfiguration = videoConfiguration;
            AudioRequest = audioRequest;
            AudioChannel = audioChannel;
            AnalyticsRequest = analyticsRequest;
            IsFailoverRecordingRequested = isFailoverRecordingRequested;
            Profile = profile;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VapixMediaStreamConfiguration"/> class. This constructor
        /// only sets the profile element, should be used only when creating failover recording.
        /// </summary>
        /// <param name="profile">The requested stream profile.</param>
        public VapixMediaStreamConfiguration(string profile)
        {
            // Unlike the other constructors, this one rejects a null profile.
            Parameter.RequiresNotNull(profile, nameof(profile));
            ThrowIfStreamProfileContainsWhiteSpace(profile);

            // Video and audio parameters are unused when only the profile element is requested.
            AudioRequest = AudioRequest.Unessential;
            // VideoConfiguration is non-null here, so Create takes the video branch. Jpeg is not
            // one of the encodings that branch handles. IsFailoverRecordingRequested stays false.
            VideoConfiguration = new VideoConfiguration(
                source: new VideoView(0),
                encodingConfiguration: new VideoEncodingConfiguration(
                    VideoEncoding.Jpeg,
                    resolution: null,
                    compression: null,
                    keyFrameInterval: null),
                targetFrameRate: null);

            Profile = profile;
        }

        /// <summary> Gets the video configuration used for this subscription. </summary>
        public VideoConfiguration VideoConfiguration { get; private set; }

        /// <summary> Gets the value that determines whether audio is required or not. </summary>
        public AudioRequest AudioRequest { get; private set; }

        /// <summary>
        /// Gets the audio channel to use for this stream subscription or <see langword="null"/> if all available audio
        /// channels are requested.
        /// </summary>
        public int? AudioChannel { get; private set; }

        /// <summary> Gets the value that determines whether analytics or not. </summary>
        public AnalyticsRequest AnalyticsRequest { get; private set; }

        /// <summary> Gets a value indicating whether the failover recording should be requested from the device. </summary>
        public bool IsFailoverRecordingRequested { get; private set; }

        /// <summary> Gets the requested stream profile. </summary>
        public string Profile { get; private set; }

        /// <summary>
        /// char.IsWhiteSpace covers tabs, line breaks and other Unicode whitespace, not only
        /// spaces.
        /// </summary>
        private static void ThrowIfStreamProfileContainsWhiteSpace(IEnumerable<char> streamProfile)
        {
            // Throw an exception if the stream profile contains whitespace.
            if (streamProfile.Any(char.IsWhiteSpace))
            {
                throw new GeneralMediaException($"Stream profiles must not contain white space. Found: \"{streamProfile}\"");
            }
        }
    }
}
