/*
 * Service contract that fetches BodywornMetadataInfoDto lists for given camera ids, either
 * cancellably or limited to a start–end interval.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bodyworn
{
    [ServiceContract]
    public interface IBodywornMetadataSearchFacade
    {
        Task<IList<BodywornMetadataInfoDto>> GetBodywornMetadataAsync(IReadOnlyList<IdDto> cameraIds,
                                                                      CancellationToken ct);

        /// <summary>
        /// The caller supplies the current UTC time, and this overload takes no cancellation token.
        /// </summary>
        Task<IList<BodywornMetadataInfoDto>> GetBodywornMetadataForTimeIntervalAsync(
            IReadOnlyList<IdDto> cameraIds, DateTime start, DateTime end, DateTime utcNow);
    }
}
