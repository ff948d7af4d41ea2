using WindowsClientApi.Common;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.VideoSourceHandling.Ptz;

namespace WindowsClientApi.Video.Ptz
{
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Ptz/18_1")]
    public interface IPtzFacade
    {
        /// <summary>
        /// Move the camera one step. If the device supports preset positions it will move to the next preset with the specified direction.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="direction">The direction to move</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryMoveAsync(IdDto cameraId, Direction direction, CancellationToken ct);

        /// <summary>
        /// Zoom in or out by one step. If the device supports preset positions it will move to the next preset with the specified direction.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="steps">The number of steps to zoom.</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryZoomAsync(IdDto cameraId, int steps, CancellationToken ct);


        /// <summary>
        /// Center the camera. If the udps supports presets it will move to the next preset with the specified direction.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="point">The point to use as new center for the camera.</param>
        /// <param name="imageWidth">the width of the image used to press the center button</param>
        /// <param name="imageHeight">the height of the image used to press the center button</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryCenterAsync(IdDto cameraId, Point point, int imageWidth, int imageHeight, CancellationToken ct);

        /// <summary>
        /// Zoom to a selected area in the view of the camera.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="centerPoint">The center position of the new view</param>
        /// <param name="zoomFactor">The zoom factor to apply</param>
        /// <param name="imageWidth">the width of the image used to select zoon area</param>
        /// <param name="imageHeight">the height of the image used to select zoon area</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryZoomToAreaAsync(IdDto cameraId, Point centerPoint, int zoomFactor, int imageWidth, int imageHeight, CancellationToken ct);

        /// <summary>
        /// Continuously pan the camera.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="panSpeed">The horizonatal speed.</param>
        /// <param name="tiltSpeed">The vertiacl speed.</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryContinuousPanAndTiltAsync(IdDto cameraId, int panSpeed, int tiltSpeed, CancellationToken ct);

        /// <summary>
        /// Continuously traverse the camera.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="traverseSpeed">The horizonatl speed.</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryContinuousTraverseAsync(IdDto cameraId, int traverseSpeed, CancellationToken ct);

        /// <summary>
        /// Continuously zoom the camera.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="speed">The speed</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryContinuousZoomAsync(IdDto cameraId, int speed, CancellationToken ct);

        /// <summary>
        /// Focus a number of steps closer or further away depending if the number is negative or positive.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="steps">The number of steps to focus.</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryFocusAsync(IdDto cameraId, int steps, CancellationToken ct);

        /// <summary>
        /// Turn autofocus on and of.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="onOff">Set autofocus on or off.</param>
        /// <param name="ct">The cancellation token.</param>
        Task TryAutofocusAsync(IdDto cameraId, OnOff onOff, CancellationToken ct);

        /// <summary>
        /// Move the camera to a stored preset position.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="presetToken">A preset position token, the tokens for all available positions can be fetched with ListPresets.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <param name="includeAuditLog">Indicates that the command should be audit logged</param>
        Task TryGotoPresetAsync(IdDto cameraId, string presetToken, CancellationToken ct, bool includeAuditLog = true);

        /// <summary>
        /// Fetch a list of preset positions and return the result asynchronously.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<PtzPresetDto>> ListPresetsAsync(IdDto cameraId, CancellationToken ct);

        /// <summary>
        /// Add a new preset position with a name and return the result asynchronously.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="presetName">The name for the preset.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <param name="editPreset">If set to true, the editing bit will be set and the server will not apply new preset to other clients.</param>
        Task<IReadOnlyList<PtzPresetDto>> AddPresetAsync(IdDto cameraId, string presetName, CancellationToken ct, bool editPreset = false);

        /// <summary>
        /// Remove presets and return the result asynchronously.
        /// </summary>
        /// <param name="cameraId">The camera to perform operation on.</param>
        /// <param name="presetsToRemove">The presets to remove.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<PtzPresetDto>> RemovePresetsAsync(IdDto cameraId, IReadOnlyList<PtzPresetDto> presetsToRemove, CancellationToken ct);

        /// <summary>
        /// Check which cameras that are ptz
        /// </summary>
        /// <param name="deviceIds">Device Ids to check if they are Ptz</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<bool>> HasDevicesPtzAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
    }

    /// <summary>
    /// There are no explicit values: Left = 0, Right = 1, Up = 2, Down = 3. A default Direction is
    /// therefore Left.
    /// </summary>
    [DataContract]
    public enum Direction
    {
        [EnumMember]
        Left,

        [EnumMember]
        Right,

        [EnumMember]
        Up,

        [EnumMember]
        Down
    }

    /// <summary>
    /// On is 0, so an unset OnOff value means On, not Off.
    /// </summary>
    [DataContract]
    public enum OnOff
    {
        [EnumMember]
        On,

        [EnumMember]
        Off
    }
}
