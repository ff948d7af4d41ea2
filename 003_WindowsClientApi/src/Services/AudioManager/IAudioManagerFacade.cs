/*
 * Declares one read that lists the audio manager targets on a server, with no cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.AudioManager.Dtos;

namespace WindowsClientApi.Services.AudioManager
{
    [Facade]
    public interface IAudioManagerFacade
    {
        Task<IReadOnlyList<AudioManagerTargetDto>> GetAudioManagerTargetsAsync(ServerIdDto serverId);
    }
}
