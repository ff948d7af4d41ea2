/*
 * Serializable result of a decoder call, holding a read-only list of DecoderErrorDto entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.RubicDecoder
{
    [DataContract]
    public class DecoderResponseDto : Dto
    {
        public DecoderResponseDto(IReadOnlyList<DecoderErrorDto> errors)
        {
            // The list is stored by reference as passed, and a null list is kept as null.
            Errors = errors;
        }

        [DataMember]
        public IReadOnlyList<DecoderErrorDto> Errors { get; }
    }
}
