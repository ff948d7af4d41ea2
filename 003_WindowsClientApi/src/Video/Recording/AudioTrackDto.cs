namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;
    using WindowsClientApi.Streaming.MediaStreaming;

    /// <summary>
    /// Data Transfer Object used by Audio Track.
    /// </summary>
    [DataContract]
    public class AudioTrackDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AudioTrackDto"/> class.
        /// </summary>
        /// <param name="encoding">The encoding.</param>
        public AudioTrackDto(AudioEncodingDto encoding)
        {
            // The encoding is stored as given, without a null check, so a track can carry a null
            // encoding.
            this.Encoding = encoding;
        }

        /// <summary>
        /// Gets the audio track's encoding.
        /// </summary>
        /// <returns>The audio track's encoding.</returns>
        [DataMember]
        public AudioEncodingDto Encoding { get; }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>A number indicating an object's unique value.</returns>
        public override int GetHashCode()
        {
            // Hashes only Encoding, the same single field that Equals compares, so two equal
            // tracks always get the same hash. HashCode.Combine also accepts a null Encoding.
            return HashCode.Combine(this.Encoding);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare to the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; Otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // 'as' gives null for a null argument or an unrelated type, so those cases return
            // false instead of throwing.
            AudioTrackDto audioTrackDTO = obj as AudioTrackDto;
            return audioTrackDTO != null && this.Encoding == audioTrackDTO.Encoding;
        }
    }
}
