using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ImageConfiguration
{
    /// <summary>
    /// Neither operation takes a CancellationToken. Both use ImageConfigurationDto, so a
    /// configuration read from a camera can be passed back to SetImageConfigurationAsync.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.ImageConfiguration/18_1")]
    public interface IImageConfigurationFacade
    {
        /// <summary>
        /// Get the current image configuration settings
        /// </summary>
        /// <returns>The image configuration settings that will be used when applying the image library</returns>
        Task<ImageConfigurationDto> GetImageConfigurationAsync(IdDto cameraIdDto);

        /// <summary>
        /// Set the image configuration on the selected device
        /// </summary>
        /// <param name="cameraIdDto">The device id the image configuration will be applied to</param>
        /// <param name="imageConfiguration">The image configuration to apply</param>
        /// <returns>A task</returns>
        Task SetImageConfigurationAsync(IdDto cameraIdDto, ImageConfigurationDto imageConfiguration);
    }
}
