using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Describes the export request audio track DTO.
    /// </summary>
    [DtoAttribute]
    public class AudioTrackDto:Dto
    {
        /// <summary>
        /// Only Encoding is compared and hashed, so two tracks with the same encoding are equal.
        /// Changing Encoding while the instance sits in a hash set or dictionary key moves its
        /// hash.
        /// </summary>
        public AudioTrackDto(AudioEncodingDto encoding)
        {
            Encoding = encoding;
        }

        public AudioTrackDto()
        {
        }

        /// <summary>
        /// Gets or sets the audio encoding type.
        /// </summary>
        [JsonInclude]
        public AudioEncodingDto Encoding { get; set; }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return HashCode.Combine(Encoding);
        }

        /// <summary>
        /// Keep in step with GetHashCode: any field added here must be combined there too.
        /// </summary>
        public override bool Equals(Object obj)
        {
            AudioTrackDto dto = obj as AudioTrackDto;
            if (dto != null)
            {
                return Encoding == dto.Encoding;
            }
            return false;
        }
    }
}
