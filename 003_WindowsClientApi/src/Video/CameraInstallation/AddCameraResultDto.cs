namespace WindowsClientApi.Video.CameraInstallation
{
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;

    /// <summary>
    /// Add camera result.
    /// </summary>
    [DataContract]
    public class AddCameraResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddCameraResultDto"/> class.
        /// </summary>
        public AddCameraResultDto(string address, string name, string macAddress, string model, DeviceOperationResult result)
        {
            // Everything except CameraId and SiteDesignerItemId is fixed at construction. Those
            // two have public setters so they can be filled in after the result is built, and they
            // stay null until then.
            Address = address;
            Name = name;
            MacAddress = macAddress;
            // Result is set only here. The private setter lets callers read it but not replace it.
            Result = result;
            MacAddress = macAddress;
            Model = model;
        }

        /// <summary>
        /// Device Address.
        /// </summary>
        [DataMember]
        public string Address { get; private set; }

        /// <summary>
        /// Device Name.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// Device MAC address.
        /// </summary>
        [DataMember]
        public string MacAddress { get; private set; }

        /// <summary>
        /// Camera Model.
        /// </summary>
        [DataMember]
        public string Model { get; private set; }

        /// <summary>
        /// Gets or sets Camera Id.
        /// </summary>
        [DataMember]
        public int? CameraId { get; set; }

        /// <summary>
        /// Gets or sets the SiteDesginerItemId.
        /// </summary>
        [DataMember]
        public string SiteDesignerItemId { get; set; }

        /// <summary>
        /// Gets the result.
        /// </summary>
        [DataMember]
        public DeviceOperationResult Result { get; private set; }
    }
}
