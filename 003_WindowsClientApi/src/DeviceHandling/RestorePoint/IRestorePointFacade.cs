using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.RestorePoint.Dtos;

namespace WindowsClientApi.DeviceHandling.RestorePoint
{
    /// <summary>
    /// StartCreateRestorePointsJobAsync only starts a job and returns no result. Listing and
    /// multi-diff accept several devices or restore points per call. The single diff compares one
    /// restore point against a device rather than against another restore point.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IRestorePointFacade
    {
        /// <summary>
        /// Starts a create restore point job
        /// </summary>
        /// <param name="devices">Device id's</param>
        /// <param name="createRestorePointsRequestDto">An object with the request information</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task StartCreateRestorePointsJobAsync(IEnumerable<IdDto> devices, CreateRestorePointsRequestDto createRestorePointsRequestDto, CancellationToken ct);

        /// <summary>
        /// Lists restore point groups with all their restore points
        /// </summary>
        /// <param name="devices">One or multiple devices</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<IEnumerable<RestorePointGroupDto>> ListRestorePointGroupsAsync(IEnumerable<IdDto> devices, CancellationToken ct);

        /// <summary>
        /// Gets the current restore point information
        /// </summary>
        /// <param name="deviceId">Device to get restore point for</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<RestorePointMetaDataDto> GetLatestRestorePointMetaDataAsync(IdDto deviceId, CancellationToken ct);

        /// <summary>
        /// Get restore point diff between selected restore points
        /// </summary>
        /// <param name="restorePoints">Restore point(s)</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<IList<RestorePointDiffDto>> GetRestorePointsDiffAsync(IList<RestorePointIdDto> restorePoints, CancellationToken ct);

        /// <summary>
        /// Gets the restore point diff between a single restore point and a device.
        /// </summary>
        /// <param name="deviceToCompare">The device to compare</param>
        /// <param name="restorePoint">The restore point to compare</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns></returns>
        Task<RestorePointDiffDto> GetRestorePointDiffAsync(IdDto deviceToCompare, RestorePointIdDto restorePoint, CancellationToken ct);
    }
}
