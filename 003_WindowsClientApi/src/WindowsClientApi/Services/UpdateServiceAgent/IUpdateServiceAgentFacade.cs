using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.UpdateServiceAgent;

/// <summary>
/// Controls the Update Service Agent that runs on top of a Device Agent.
/// If an agent is not found for the given server, an exception is thrown saying that no such agent can be found.
/// Furthermore, most operations on this facade require you to supply the short version of the servers GUID.
/// </summary>
/// <example>
/// The Update Service Agent is an optional software that handles system software upgrades.
/// It runs as a process along side the Device Agent (which is running on all Device Vault appliances).
/// The agent is polled from the backend for update information, and is also allowed to push status information to the backend.
/// 
/// There are two phases to an update.
/// 1: Download. This is where the client downloads the signed package, and verifies that the package is correct.
/// 2: Install. This is where the client unpackages the package, transfers the files into a temp folder and performs an installation.
/// 
/// Most of the time is spent in the Download phase, and actual installation is reasonable fast.
/// 
/// To download an update, first check if an update is available by calling <see cref="GetUpdateVersionAsync"/>.
/// If this call does not throw, an update is available for the server.
/// 
/// Then call <see cref="DownloadNowAsync"/> to initiate the background download of the software. This will return true immediately, 
/// and you can use the Background Query callback system to wait for the download to complete.
/// Since the Agent will not report its status again until the download has completed, then calling <see cref="GetUpdateVersionAsync"/> again 
/// will return a result that will tell you the result of the download.
/// </example>
/// <example>
/// To configure the auto update schedule, call <see cref="GetScheduleAsync"/> to load the current settings, then
/// call <see cref="ModifyScheduleAsync"/> to modify the schedule settings.
/// 
/// The scheduling cannot be turned off, only made less frequent. Disabling settings means that the agent will do nothing on those occasions.
/// 
/// To check for updates right now call the <see cref="CheckNowAsync"/> method.
/// </example>
[Facade]
public interface IUpdateServiceAgentFacade
{
    /// <summary>
    /// Start downloading the agent software right now.
    /// </summary>
    /// <param name="serverId">Short GUID of the server</param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<bool> DownloadNowAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Get the status of an on ongoing download operation. Before a download is in progress, this will throw with an error stating
    /// that there is no update available.
    /// Once the download has started, this call will return a percentage progress of the download.
    /// Once the download has completed, this call will return the error status of the download operation.
    /// If the download was a success, this call will instead contain an error stating that there is no update available.
    /// </summary>
    /// 
    /// <remarks>
    /// Throws an exception if no agent to handle the request can be found.
    /// </remarks>
    /// 
    /// <param name="serverId">Short GUID of the server</param>
    /// <param name="ct"></param>
    Task<UpdateServiceAgentDto> GetUpdateVersionAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets the update schedule settings.
    /// </summary>
    /// 
    /// <remarks>
    /// Throws an exception if no agent to handle the request can be found.
    /// </remarks>
    /// 
    /// <param name="serverId">Short GUID of the server</param>
    /// <param name="ct"></param>
    Task<UpdateServiceAgentSettingsDto> GetScheduleAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Changes the update schedule. The query can be cancelled to prevent a modification from waiting to completion.
    /// This works in tandem with <see cref="GetScheduleAsync"/>. By changing the return object before calling this operation,
    /// the update schedule will be changed.
    /// </summary>
    /// 
    /// <remarks>
    /// Throws an exception if no agent to handle the request can be found.
    /// </remarks>
    /// 
    /// <param name="serverId">Short GUID of the server</param>
    /// <param name="updateServiceAgentSettingsDto">Settings to modify</param>
    /// <param name="ct"></param>
    Task ModifyScheduleAsync(ServerIdDto serverId, UpdateServiceAgentSettingsDto updateServiceAgentSettingsDto, CancellationToken ct);

    /// <summary>
    /// Instruct the Update Service Agent to check for an update right now. If a check is already in progress, the current query is discarded,
    /// and this query is accepted instead.
    /// </summary>
    /// 
    /// <remarks>
    /// Throws an exception if no agent to handle the request can be found.
    /// </remarks>
    /// 
    /// <param name="serverId">Short GUID of the server</param>
    /// <param name="ct"></param>
    Task<bool> CheckNowAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// The version label is a user settable text corresponding to the latest software update, compared to the datefield DateStamp that is the timestamp for 
    /// when the agent was upgraded.
    /// If we have done several patch releases, and one patch release had a problem on a specific appliance, we might offer the same update twice, and we do not
    /// want to user to updated server twice. The user will get a pop up saying the update is available if the DateStamp is newer than the one 
    /// corresponding to the agent seeing the update. By instead setting the version label we may inform the user that the update is available is newer, 
    /// and avoid having the user notified of an update. The default value of DateStamp is 0.
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="versionLabel">
    /// Null means that the label will be hidden in the UI and the pop up messages will default to using DateStamp,
    /// empty string will lead to empty string label in the UI and the pop up, text will set the text as given in the UI and the pop ups.  
    /// </param>
    /// <param name="ct"></param>
    Task<bool> SetVersionLabelAsync(ServerIdDto serverId, string? versionLabel, CancellationToken ct);
}

/// <summary>
/// Numeric values do not follow declaration order. NoError is 0 and the default, and it means both
/// no error and no update available. Download errors run 1 to 8, but DownloadCommunicationError is
/// set to 18. InstallTimeout resets the count to 9, so install errors run 9 to 14, RegistryError is
/// 15, BackendUnreachable 16 and AgentNotInstalled 17. InstallNoDiskSpace is set to 19. A range
/// test such as 1 to 8 for download or 9 to 14 for install therefore misses 18 and 19. A new member
/// placed right after DownloadCommunicationError without a value would get 19 and silently share it
/// with InstallNoDiskSpace, because C# allows duplicate enum values. One placed after
/// AgentNotInstalled would get 18 and collide with DownloadCommunicationError. A member inserted
/// anywhere inside the implicitly numbered runs shifts every later value in that run. Give any new
/// member an explicit, unused value, and never renumber existing ones, because clients compare
/// statuses by their numbers.
/// </summary>
public enum UpdateServiceAgentError
{
    /// <summary>
    /// No error occurred, or there is no update available.
    /// </summary>
    NoError,

    // Download errors

    /// <summary>
    /// The disk is too full to store the download update file.
    /// </summary>
    DownloadNoDiskSpace,
    /// <summary>
    /// The remote update file was too large to fit on the disk.
    /// </summary>
    DownloadFileTooBig,
    /// <summary>
    /// A connection error during download.
    /// </summary>
    DownloadConnectionError,
    /// <summary>
    /// Unexpected remote error
    /// </summary>
    DownloadResponseError,
    /// <summary>
    /// Could not store update file on disk.
    /// </summary>
    DownloadDownloadFileError,
    /// <summary>
    /// Timeout. Could not connect to remote host, or it refused to give up the file.
    /// </summary>
    DownloadTimeout,
    /// <summary>
    /// Could not verify the hash of the file. Perhaps the package was corrupted during download.
    /// </summary>
    DownloadVerifyHashError,
    /// <summary>
    /// Other unknown error during download.
    /// </summary>
    DownloadOtherError,
    /// <summary>
    /// A communication error during download.
    /// </summary>
    DownloadCommunicationError = 18,

    // Install/Upgrade errors.

    /// <summary>
    /// The Update package was supposedly installed, but it took too long time for the SDM to verify.
    /// </summary>
    InstallTimeout = 9,
    /// <summary>
    /// The SDM could not find any files corresponding to a sizeable installation.
    /// </summary>
    InstallVerifyHashFailed,
    /// <summary>
    /// Installation program did not answer query to execute installer.
    /// </summary>
    InstallOpenInstallerFailed,
    /// <summary>
    /// Installer did not report progress continually, and timed out.
    /// </summary>
    InstallExecuteInstallerError,
    /// <summary>
    /// The installer could not communicate with the Device Agent.
    /// </summary>
    InstallCommunicationError,
    /// <summary>
    /// Unknown install error.
    /// </summary>
    InstallOtherError,

    // Generic errors

    /// <summary>
    /// Could not set value in registry.
    /// </summary>
    RegistryError,
    /// <summary>
    /// The backend could not be contacted.
    /// </summary>
    BackendUnreachable,
    /// <summary>
    /// There are no device agents in the system.
    /// </summary>
    AgentNotInstalled,
    /// <summary>
    /// Not enough disk space to install
    /// </summary>
    InstallNoDiskSpace = 19,
}
