/*
 * Result of an add-device operation: the outcome code, the added device's entity, and the
 * connection, identity and product details reported for it. AddAuxDeviceResultDto extends it with
 * the auxiliary device.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AddDeviceResultDto : Dto
    {
        /// <summary>
        /// Unlike the request DTOs, no server id is passed to the base; every argument is copied
        /// straight into the property of the same meaning. The parameter order here is the one
        /// AddAuxDeviceResultDto must follow when it chains in.
        /// </summary>
        public AddDeviceResultDto(
            DeviceOperationResult result,
            EntityDto device,
            DeviceConnection deviceConnection,
            ApiModeDto apiMode,
            string name,
            string displayAddress,
            string macAddress,
            string model,
            string manufacturer,
            string siteDesignerItemId,
            ProductType productType)
        {
            // Result is stored next to Device without any check, so the device data is set
            // whatever the outcome value is.
            Result = result;
            Device = device;
            DeviceConnection = deviceConnection;
            ApiMode = apiMode;
            DisplayAddress = displayAddress;
            MacAddress = macAddress;
            // Name is assigned after the address fields although it comes earlier in the parameter
            // list; the order of these plain assignments has no effect.
            Name = name;
            Model = model;
            Manufacturer = manufacturer;
            SiteDesignerItemId = siteDesignerItemId;
            ProductType = productType;
        }

        public AddDeviceResultDto()
        {
        }

        /// <summary>
        /// Outcome code of the operation, sent in the same message as the device data.
        /// </summary>
        [JsonInclude]
        public DeviceOperationResult Result { get; set; }

        [JsonInclude]
        public EntityDto Device { get; set; }

        [JsonInclude]
        public DeviceConnection DeviceConnection { get; set; }

        [JsonInclude]
        public ApiModeDto ApiMode { get; set; }

        [JsonInclude]
        public string DisplayAddress { get; set; }

        [JsonInclude]
        public string MacAddress { get; set; }

        [JsonInclude]
        public string Model { get; set; }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string Manufacturer { get; set; }

        [JsonInclude]
        public string SiteDesignerItemId { get; set; }

        [JsonInclude]
        public ProductType ProductType { get; set; }
    }
}
