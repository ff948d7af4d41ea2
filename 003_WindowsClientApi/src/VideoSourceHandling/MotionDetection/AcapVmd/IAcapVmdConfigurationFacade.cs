/*
 * Declares service operations that read and write a camera's motion detection configuration and
 * subscribe to its motion activity.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling.Events;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd;

[Facade]
public interface IAcapVmdConfigurationFacade
{
    [OperationContract]
    Task<VmdConfigurationDto> GetVmdConfigurationAsync(IdDto cameraIdDto, CancellationToken ct);

    /// <summary>
    /// The outcome comes back as a VmdConfigurationResultDto that callers inspect.
    /// </summary>
    [OperationContract]
    Task<VmdConfigurationResultDto> SetVmdConfigurationAsync(IdDto cameraId, VmdConfigurationDto configurationDto, CancellationToken ct);

    /// <summary>
    /// Activity events are delivered through the IResults sink rather than as the task's value.
    /// </summary>
    [OperationContract]
    Task SubscribeToMotionDetectionAsync(IdDto cameraId, IResults<DeviceEventActivityDto> remotePartialResult, CancellationToken ct);
}
