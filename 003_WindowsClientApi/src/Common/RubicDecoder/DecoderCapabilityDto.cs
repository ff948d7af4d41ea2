/*
 * Immutable serializable description of one decoder's limits: its id, the audio and video codecs
 * it supports, whether its panes may overlap, a maximum stream count and a resolution. The
 * constructor is the only place these values are set, because every property is get-only.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Common.RubicDecoder
{
    [DataContract]
    public class DecoderCapabilityDto : Dto
    {
        /// <summary>
        /// The codec arrays are stored by reference, not copied, so a caller that changes an array
        /// after construction also changes what this object reports.
        /// </summary>
        public DecoderCapabilityDto(Int32 decoderId, string[] audioCodecs, VideoEncodingDto[] videoCodecs, bool overlappingPanes, Int32 maxStreams, NumericImageResolutionDto resolution)
        {
            DecoderId = decoderId;
            AudioCodecs = audioCodecs;
            VideoCodecs = videoCodecs;
            OverlappingPanes = overlappingPanes;
            MaxStreams = maxStreams;
            Resolution = resolution;
        }

        [DataMember]
        public Int32 DecoderId { get; }
        [DataMember]
        public string[] AudioCodecs { get; }
        [DataMember]
        public VideoEncodingDto[] VideoCodecs { get; }
        [DataMember]
        public Boolean OverlappingPanes { get; }
        [DataMember]
        public Int32 MaxStreams { get; }
        [DataMember]
        public NumericImageResolutionDto Resolution { get; }
    }
}
