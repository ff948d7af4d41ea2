using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// Every operation addresses one server through serverId. Cancelling ct only stops the caller's
    /// wait, not the request itself, so one instance should carry at most one outstanding call.
    /// AddDeploymentAgentAsync may complete with a null Uri, the same way
    /// AxisConnectStateDto.VmsUri can be null when the VMS interface is not available.
    /// </summary>
    [ServiceContract]
    public interface IAxisConnectFacade
    {
        /// <summary>
        /// Gets the <see cref="Task{AxisConnectStateDto}"/> which will return the Axis connect state.
        /// </summary>
        /// <param name="ct">A <see cref="CancellationToken"/>.</param>
        /// <returns>The awaited <see cref="AxisConnectStateDto"/>.</returns>
        /// <remarks>If <paramref name="ct"/> is canceled (see <see cref="System.OperationCanceledException"/>) 
        /// the pending <see cref="Task"/> may still be handling the request and a new <see cref="Task"/> 
        /// may give rise to race conditions. If <paramref name="ct"/> is canceled wait (e.g. <see cref="Task.Wait()"/>) for 
        /// the original <see cref="Task"/> to finish or use another instance of <see cref="AxisConnectFacade"/>.</remarks>
        Task<AxisConnectStateDto> GetStateAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Gets the <see cref="Task{Uri}"/> which will install the axis connect agent.
        /// </summary>
        /// <param name="ct">A <see cref="CancellationToken"/>.</param>
        /// <returns>The awaited <see cref="Uri"/> of the VMS interface, if available.</returns>
        /// <remarks>If <paramref name="ct"/> is canceled (see <see cref="System.OperationCanceledException"/>) 
        /// the pending <see cref="Task"/> may still be handling the request and a new <see cref="Task"/> 
        /// may give rise to race conditions. If <paramref name="ct"/> is canceled wait (e.g. <see cref="Task.Wait()"/>) for 
        /// the original <see cref="Task"/> to finish or use another instance of <see cref="AxisConnectFacade"/>.</remarks>
        Task<Uri> AddDeploymentAgentAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Gets the <see cref="Task"/> which will uninstall the axis connect agent.
        /// </summary>
        /// <param name="ct">A <see cref="CancellationToken"/>.</param>
        /// <returns>An awaitable <see cref="Task"/>.</returns>
        /// <remarks>If <paramref name="ct"/> is canceled (see <see cref="System.OperationCanceledException"/>) 
        /// the pending <see cref="Task"/> may still be handling the request and a new <see cref="Task"/> 
        /// may give rise to race conditions. If <paramref name="ct"/> is canceled wait (e.g. <see cref="Task.Wait()"/>) for 
        /// the original <see cref="Task"/> to finish or use another instance of <see cref="AxisConnectFacade"/>.</remarks>
        Task RemoveDeploymentAgentAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
