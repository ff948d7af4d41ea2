/*
 * Serializable pair of a model name string and its ProductType, deriving from Dto without a server
 * id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.Firmware
{
    [DtoAttribute]
    public class ModelDto : Dto
    {
        /// <summary>
        /// Chains implicitly to the parameterless Dto constructor.
        /// </summary>
        public ModelDto(string model, ProductType productType)
        {
            Model = model;
            ProductType = productType;
        }

        public ModelDto()
        {
        }

        [JsonInclude]
        public string Model { get; set; }

        [JsonInclude]
        public ProductType ProductType { get; set; }
    }
}
