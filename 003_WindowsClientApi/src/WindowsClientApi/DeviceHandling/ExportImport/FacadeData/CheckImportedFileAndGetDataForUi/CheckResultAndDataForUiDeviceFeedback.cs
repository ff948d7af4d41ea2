/*
 * Plain per-device record, not a data contract, holding the identifying fields and tags of an
 * imported device. Two flags mark whether its MAC address or address already exists on the server.
 */
using System.Collections.Generic;

namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.CheckImportedFileAndGetDataForUi
{
    public class CheckResultAndDataForUiDeviceFeedback
    {
        public string MacAddress { get; set; }

        public string Address { get; set; }

        public string Model { get; set; }

        public string ProductType { get; set; }

        public List<string> Tags { get; set; }

        public bool MacAddressAlreadyPresentAtServer { get; set; }

        public bool AddressAlreadyPresentAtServer { get; set; }
    }
}
