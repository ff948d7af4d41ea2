using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// ScheduledExport facade
    /// </summary>
    [ServiceContract]
    public interface IScheduledExportFacade
    {
        /// <summary>
        /// Get configured scheduled export settings for an owning server
        /// </summary>
        /// <param name="serverId">Server id</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>Configuration</returns>
        Task<ScheduledExportConfigurationDto> GetScheduledExportConfigurationAsync(ServerIdDto serverId,
            CancellationToken ct); 
        
        /// <summary>
        /// Update scheduled export configurations for owning server
        /// </summary>
        /// <param name="serverId">Server id</param>
        /// <param name="scheduleDto">Scheduled export dto</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>Configuration result</returns>
        Task<ScheduledExportConfigurationResultDto> UpdateScheduledExportConfigurationAsync(ServerIdDto serverId, 
            ScheduledExportConfigurationDto scheduleDto, CancellationToken ct);
    }
}
