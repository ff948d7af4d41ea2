using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Video.LiveViewStreaming
{
    /// <summary>
    /// No Namespace is set, so the WCF default contract namespace applies. The returned matrix
    /// depends on both the camera and the QualityLevel argument.
    /// </summary>
    [ServiceContract]
    public interface ILiveViewFacade
    {
        /// <summary>
        /// Gets the video transformation matrix of a camera for the given quality level.
        /// </summary>
        /// <param name="cameraId">The camera.</param>
        /// <param name="qualityLevel">The stream quality level.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<VideoTransformationMatrixResultDto> GetVideoTransformationMatrixAsync(IdDto cameraId, QualityLevel qualityLevel, CancellationToken ct);
    }

    /// <summary>
    /// The values are explicit, so members can be reordered without changing their numbers. Default
    /// = 0 is the unset value.
    /// </summary>
    [DataContract]
    public enum LiveViewTypeDto
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Override2To6Split = 1,
        [EnumMember]
        Override7To10Split = 2,
        [EnumMember]
        Override11To16Split = 3,
        [EnumMember]
        Override17To25Split = 4,
        [EnumMember]
        External = 5
    }
}
