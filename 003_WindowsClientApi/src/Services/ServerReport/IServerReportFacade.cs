namespace WindowsClientApi.Services.ServerReport
{
    using System;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;

    using WindowsClientApi.Common;
    using WindowsClientApi.Common.LongRunning;
    using WindowsClientApi.Common.ServerManagement;

    /// <summary>
    /// Both operations return as soon as the job is started. One hands back a bare job Guid and the
    /// other a ClientJobHandleDto. The report itself is fetched separately, through the long
    /// running job calls named in the summary. Keep both return types stable, because clients store
    /// and reuse these identifiers.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IServerReportFacade
    {
        /// <summary>
        /// Generate a server report in configuration sheet format.
        /// </summary>
        /// <param name="serverId">ID of the server</param>
        /// <param name="ct">CancellationToken</param>
        /// <returns>Server report generated job's ID.</returns>
        Task<Guid> GenerateConfigurationSheetAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Create a server report job.
        /// 
        /// The result of the job will be a server report in .zip file format.
        /// 
        /// The result of the job can be downloaded with the LongRunningClientJobsFacade.DownloadFileAsync function.
        /// 
        /// Progress of the job can be retrieved from the handle with the LongRunningClientJobsFacade.GetHandleAsync function.
        /// 
        /// The job can be cancelled with the LongRunningClientJobsFacade.AbortOrCancelAsync function.
        /// 
        /// Use the result and the LongRunningClientJobsFacade.Cleanup function to clean up after the job.
        /// </summary>
        /// <param name="serverId">ID of the server.</param>
        /// <param name="includeDB">Should the the database contents be included in the report.</param>
        /// <param name="ct">CancellationToken</param>
        /// <returns>Handle to the server report generate job.</returns>
        Task<ClientJobHandleDto> CreateGenerateServerReportJobAsync(ServerIdDto serverId, bool includeDB, CancellationToken ct);
    }
}
