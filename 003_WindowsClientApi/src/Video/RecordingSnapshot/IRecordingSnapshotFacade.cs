using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.RecordingSnapshot
{
    /// <summary>
    /// RecordingSnapshot facade
    /// </summary>
    [ServiceContract]
    public interface IRecordingSnapshotFacade
    {
        /// <summary>
        /// Gets the frame.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="snapshotQualityRequest">The snapshot quality request.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="useDeltaFrames">if set to <c>true</c> [use delta frames].</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>The snapshot frame.</returns>
        Task<SnapshotMediaFrameDto> GetFrameAsync(ServerIdDto serverId, int cameraId, SnapshotQualityRequestDto snapshotQualityRequest, DateTime dateTime, bool useDeltaFrames, CancellationToken ct);

        /// <summary>
        /// Gets the frames.
        /// </summary>
        /// <param name="cameraIds">The camera ids.</param>
        /// <param name="snapshotQualityRequest">The snapshot quality request.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="useDeltaFrames">if set to <c>true</c> [use delta frames].</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>The snapshot frames.</returns>
        Task<IReadOnlyList<SnapshotMediaFrameDto>> GetFramesAsync(IReadOnlyList<IdDto> cameraIds, SnapshotQualityRequestDto snapshotQualityRequest, DateTime dateTime, bool useDeltaFrames, CancellationToken ct);
    }
}
