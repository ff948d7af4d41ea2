using WindowsClientApi.Common.ServerManagement;
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.MotionDetection.LegacyVmd
{
    /// <summary>
    /// The motion handle calls form a lifecycle. GetMotionHandleAsync creates a Guid handle for one
    /// rectangle, GetMotionValueAsync reads that handle as often as needed, and
    /// CloseMotionHandleAsync releases it. Close every handle obtained, also when reading fails or
    /// is cancelled, or the rectangle's server resources stay held. Get and set configuration
    /// accept a null cameraId for the active camera, but creating a handle needs an explicit int
    /// camera id. Changing the Namespace string breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.MotionDetection.LegacyVmd/18_1")]
    public interface IVmd1ConfigurationFacade
    {
        /// <summary>
        /// Gets the current configuration from the server.
        /// </summary>
        /// <param name="serverIdDto">The server unique id and name.</param>
        /// <param name="cameraId">The camera's id. Use null to get the configuration for the active camera.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Vmd1ConfigurationDto">Vmd1ConfigurationDto</see></returns>
        Task<Vmd1ConfigurationDto> GetConfigurationAsync(ServerIdDto serverIdDto, int? cameraId, CancellationToken ct);

        /// <summary>
        /// Sets the configuration on the server.
        /// </summary>
        /// <param name="serverIdDto">The server unique id and name.</param>
        /// <param name="vmd1ConfigurationDto">The device id and configuration to set.</param>
        /// <param name="cameraId">The camera's id. Use null to use the active camera.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SetConfigurationAsync(ServerIdDto serverIdDto, Vmd1ConfigurationDto vmd1ConfigurationDto, int? cameraId, CancellationToken ct);

        /// <summary>
        /// Get a motion handle from the server.
        /// </summary>
        /// <param name="serverIdDto">The server unique id and name.</param>
        /// <param name="cameraId">The id of the camera.</param>
        /// <param name="x">The x-position for the motion rectangle.</param>
        /// <param name="y">The y-position for the motion rectangle.</param>
        /// <param name="width">The width for the motion rectangle.</param>
        /// <param name="height">The height for the motion rectangle.</param>
        /// <param name="sensitivity">The sensitivity for the motion rectangle.</param>
        /// <param name="history">The history for the motion rectangle.</param>
        /// <param name="size">The object size for the motion rectangle.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns>A motion handle to use.</returns>
        Task<Guid> GetMotionHandleAsync(ServerIdDto serverIdDto, int cameraId, int x, int y, int width, int height, int sensitivity, int history, int size, CancellationToken ct);

        /// <summary>
        /// Get the motion value from a rectangle in the video image.
        /// </summary>
        /// <param name="serverIdDto">The server unique id and name.</param>
        /// <param name="handle">The motion handle to use.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns>a motion value</returns>
        Task<int> GetMotionValueAsync(ServerIdDto serverIdDto, Guid handle, CancellationToken ct);

        /// <summary>
        /// Close the motion handle to release the resources used by the rectangle.
        /// </summary>
        /// <param name="serverIdDto">The server unique id and name.</param>
        /// <param name="handle">A motion handle to close</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task CloseMotionHandleAsync(ServerIdDto serverIdDto, Guid handle, CancellationToken ct);
    }
}
