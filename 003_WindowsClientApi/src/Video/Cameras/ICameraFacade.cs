using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.Video.Cameras
{
    /// <summary>
    /// Name is bound to the interface with nameof, so renaming the interface renames the WCF
    /// contract. Three lookups return CameraDto lists: by server, by explicit camera ids, and
    /// across the whole system. Only the id-based lookup depends on the caller already knowing the
    /// ids, which is why its documentation points to the server variant as a fallback.
    /// ChangeCameraNameAsync exists beside EditCamerasAsync and returns its own result DTO. Only
    /// EditCamerasAsync, HasCamerasAsync and GetExistingCamerasWithNoAccessAsync accept a
    /// CancellationToken; the lookups and the rename cannot be cancelled.
    /// GetExistingCamerasWithNoAccessAsync returns plain int ids.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Cameras/18_1", Name = nameof(ICameraFacade))]
    public interface ICameraFacade
    {
        /// <summary>
        /// Edit the cameras.
        /// </summary>
        /// <param name="cameraDtos">The camera ids and configurations to apply.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns> A task </returns>
        Task<IReadOnlyList<EditCameraResultDto>> EditCamerasAsync(IReadOnlyList<EditCameraDto> cameraDtos, CancellationToken ct);

        /// <summary>
        /// Gets all cameras from the server.
        /// </summary>
        /// <param name="locale"> The locale of the role to retrieve (for example sv-SE or en-GB). Use an empty string to get culture neutral localizations.</param>
        /// <returns>A list of cameras with configuration.</returns>
        Task<IReadOnlyList<CameraDto>> GetAllCameraInfosAsync(ServerIdDto serverId, string locale);

        /// <summary>
        /// Gets cameras from the system.
        /// </summary>
        /// <param name="cameraIdDtos">A list of camera ids. If all else fails, use the method with server id instead</param>
        /// <param name="locale"> The locale of the role to retrieve (for example sv-SE or en-GB). Use an empty string to get culture neutral localizations.</param>
        /// <returns>A list of cameras with configuration.</returns>
        Task<IReadOnlyList<CameraDto>> GetCameraInfosAsync(IReadOnlyList<IdDto> cameraIdDtos, string locale);

        /// <summary>
        /// Gets all cameras from the system.
        /// </summary>
        /// <param name="locale"> The locale of the role to retrieve (for example sv-SE or en-GB). Use an empty string to get culture neutral localizations.</param>
        /// <returns>A list of cameras with configuration.</returns>
        Task<IReadOnlyList<CameraDto>> GetAllCameraInfosInSystemAsync(string locale);

        /// <summary>
        /// Check whether a server has any camera configured.
        /// </summary>
        /// <param name="serverId">Server to check for cameras.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>True if the server has at least one configured camera, false if the server is empty.</returns>
        Task<bool> HasCamerasAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Change the name of a camera. Is available as part of edit but made separate because of a special case in the demo system (cannot change the name of demo cameras).
        /// </summary>
        /// <param name="cameraDto">Camera id and new name.</param>
        Task<ChangeCameraNameResultDto> ChangeCameraNameAsync(ChangeCameraNameDto cameraDto);

        /// <summary>
        /// Get a list of device failures since the instance started where the failures being due to that the client did not username and password access to device.
        /// </summary>
        /// <param name="serverId">The server id for the server to retrieve information from.</param>
        /// <param name="ct">CancellationToken to cancel the asynchronous task.</param>
        Task<IReadOnlyList<int>> GetExistingCamerasWithNoAccessAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Get a list of views the video source is used in
        /// </summary>
        /// <param name="idDto">Device id and name.</param>
        Task<IReadOnlyList<VideoViewDto>> GetVideoViewsAsync(IdDto idDto);
    }

    /// <summary>
    /// This is a separate type from TiltOrientationType in
    /// WindowsClientApi.Video.CameraInstallation, though it has the same members and values.
    /// NotApplicable = 0 is the default.
    /// </summary>
    [DataContract]
    public enum TiltOrientationType
    {
        [EnumMember]
        NotApplicable = 0,
        [EnumMember]
        Ceiling = 1,
        [EnumMember]
        Desk = 2,
        [EnumMember]
        Wall = 3
    }
}
