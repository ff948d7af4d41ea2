/*
 * Service contract for decoder actions: presenting a list of camera or view ids, or one sequence
 * id, on the decoder named by an IdDto, with each call returning the errors in a
 * DecoderResponseDto.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace WindowsClientApi.Common.RubicDecoder
{
    [ServiceContract]
    public interface IDecoderFacade
    {
        Task<DecoderResponseDto> PresentViewsAsync(IdDto decoderId, IReadOnlyList<DecodableViewIdDto> viewIds);
        Task<DecoderResponseDto> PresentSequenceAsync(IdDto decoderId, int sequenceId);
    }
}
