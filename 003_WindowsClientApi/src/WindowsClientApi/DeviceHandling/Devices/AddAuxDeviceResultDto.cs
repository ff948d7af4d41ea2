/*
 * Result of adding an auxiliary device: everything in the plain add-device result plus the
 * EntityDto of the auxiliary device itself.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AddAuxDeviceResultDto : AddDeviceResultDto
    {
        /// <summary>
        /// Parameter order differs from the base constructor, so the arguments are passed on in the
        /// base's order (name before displayAddress, macAddress after it); since several are
        /// strings, a misplaced one still compiles, so keep both lists aligned when adding fields.
        /// </summary>
        public AddAuxDeviceResultDto(
            DeviceOperationResult result,
            EntityDto device,
            EntityDto auxDevice,
            DeviceConnection deviceConnection,
            string name,
            ApiModeDto apiMode,
            string macAddress,
            string model,
            string manufacturer,
            string displayAddress,
            string siteDesignerItemId,
            ProductType productType)
            : base(
                result,
                device,
                deviceConnection,
                apiMode,
                name,
                displayAddress,
                macAddress,
                model,
                manufacturer,
                siteDesignerItemId,
                productType)
        {
            AuxDevice = auxDevice;
        }

        public AddAuxDeviceResultDto()
        {
        }

        [JsonInclude]
        public EntityDto AuxDevice { get; set; }
    }
}
