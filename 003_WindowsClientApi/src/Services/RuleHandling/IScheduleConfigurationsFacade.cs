/*
 * Service contract for reading and changing the schedule configurations of one server. Each call
 * names the server by a ServerIdDto and takes a CancellationToken. Adding returns the single added
 * configuration.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;
    using WindowsClientApi.Common.ServerManagement;
    using WindowsClientApi.Services.RuleHandling.Schedule;

    [ServiceContract]
    public interface IScheduleConfigurationsFacade
    {
        Task<IList<ScheduleConfigurationDto>> GetAllScheduleConfigurationsAsync(
            ServerIdDto serverId,
            CancellationToken ct);

        Task<ScheduleConfigurationDto> AddScheduleConfigurationAsync(
            ServerIdDto serverId,
            ScheduleConfigurationDto schedule,
            CancellationToken ct);

        /// <summary>
        /// Unlike adding, updating and removing return a list of configurations rather than one.
        /// </summary>
        Task<IList<ScheduleConfigurationDto>> UpdateScheduleConfigurationAsync(
            ServerIdDto serverId,
            ScheduleConfigurationDto schedule,
            CancellationToken ct);

        Task<IList<ScheduleConfigurationDto>> RemoveScheduleConfigurationsAsync(
            ServerIdDto serverId,
            IList<ScheduleConfigurationDto> schedules,
            CancellationToken ct);
    }
}
