using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.RuleHandling.Schedule;
using WindowsClientApi.VideoSourceHandling.CameraInstallation;

namespace WindowsClientApi.Video.CameraInstallation
{
    /// <summary>
    /// Name is bound to the interface with nameof, so renaming the interface renames the WCF
    /// contract. InstallCamerasAsync reports through three channels: overall progress as double
    /// values on progress, each camera's outcome through cameraInstallationPartialResult, and the
    /// final list as the task result. Schedules are keyed by string. The passphrase is only
    /// relevant when the video system uses a certificate authority.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video/CameraInstallation/18_1", Name = nameof(ICameraInstallationFacade))]
    public interface ICameraInstallationFacade
    {
        /// <summary>
        /// Installs camera devices for a given server.
        /// </summary>
        /// <param name="serverIdDto">The server.</param>
        /// <param name="schedules">The schedules to be installed along with the cameras.</param>
        /// <param name="cameraDtos">The camera devices with configurations to be installed.</param>
        /// <param name="certificateAuthorityPassphrase">The passphrase to be used when installing the certificate authority(if it is used by the video system).</param>
        /// <param name="progress">The progress callback for reported progress.</param>
        /// <param name="cameraInstallationPartialResult">The callback for returned camera installations.</param>
        /// <param name="ct">A token to make it possible to cancel the operation.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task<IReadOnlyList<InstalledCameraDto>> InstallCamerasAsync(ServerIdDto serverIdDto,
            IDictionary<string, ScheduleConfigurationDto> schedules,
            IList<CameraToInstallDto> cameraDtos,
            string certificateAuthorityPassphrase,
            string splitViewDefaultName,
            IRemoteResults<double> progress,
            IRemoteResults<InstallationResultDto> cameraInstallationPartialResult,
            CancellationToken ct);

        /// <summary>
        /// Setting the tilt orientation of camera(s)
        /// </summary>
        /// <param name="setTiltOrientation">Dto with properties used to set the tilt</param>
        /// <param name="ct">A token to make it possible to cancel the operation</param>
        Task SetTiltOrientationAsync(SetTiltOrientationDto setTiltOrientation, CancellationToken ct);
    }

    /// <summary>
    /// This has the same members and values as TiltOrientationType in
    /// WindowsClientApi.Video.Cameras, but it is a separate type. NotApplicable = 0 is the default.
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

    /// <summary>
    /// None is 3, not 0. An unset value therefore reads as Unknown, which is distinct from None.
    /// </summary>
    [DataContract]
    public enum RecordingTypeDto
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        MotionDetection = 1,
        [EnumMember]
        Continuous = 2,
        [EnumMember]
        None = 3
    }
}
