using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.DoorStation
{
    /// <summary>
    /// Name comes from nameof, so renaming the interface renames the WCF contract. callId is the
    /// string id of the ongoing call being terminated.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.DoorStation/18_1", Name = nameof(ICallFacade))]
    public interface ICallFacade
    {
        /// <summary>
        /// Terminate ongoing call
        /// </summary>
        /// <param name="deviceIdDto">The doorstation to perform terminate on</param>
        /// <param name="callId">Current call id</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task TerminateCallAsync(IdDto deviceIdDto, string callId, CancellationToken ct);
    }
}
