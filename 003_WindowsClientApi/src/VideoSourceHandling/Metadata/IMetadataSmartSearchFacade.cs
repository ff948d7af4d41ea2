/*
 * Declares a facade for running a metadata smart search against one server.
 */
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Metadata;

[Facade]
public interface IMetadataSmartSearchFacade
{
    /// <summary>
    /// Matches and progress arrive through the two IResults sinks; the task itself returns no
    /// value.
    /// </summary>
    Task SearchAsync(ServerIdDto serverIdDto, SmartSearchCriteriaDto smartSearchCriteriaDto, IResults<MetadataSmartSearchPartialResultDto> remotePartialResult, IResults<MetadataProgressResultDto> remoteProgress, CancellationToken ct);
}
