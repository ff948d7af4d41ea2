/*
 * Bundles a camera's connection, video view token, name, MAC address, model, API mode, password
 * state and view-area flag into a serializable data contract filled by one constructor. Unlike
 * AddDeviceDto, it passes no server id to the Dto base.
 */
using System.Runtime.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class AddCameraDto : Dto
    {
        public AddCameraDto(
            DeviceConnection deviceConnection,
            string videoViewToken,
            string name,
            string macAddress,
            string model,
            ApiModeDto apiMode,
            bool? isPasswordProtected,
            bool hasMultipleViewAreas)
        {
            // Only the video view token is checked here. The other reference arguments, such as
            // name, model and MAC address, are stored exactly as given, null included.
            Parameter.RequiresNotNull(
                videoViewToken);

            DeviceConnection = deviceConnection;
            VideoViewToken = videoViewToken;
            Name = name;
            MacAddress = macAddress;
            Model = model;
            ApiMode = apiMode;
            IsPasswordProtected = isPasswordProtected;
            HasMultipleViewAreas = hasMultipleViewAreas;
        }

        [DataMember]
        public DeviceConnection DeviceConnection
        {
            get;
            set;
        }

        [DataMember]
        public string VideoViewToken { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string MacAddress { get; private set; }

        [DataMember]
        public string Model { get; private set; }

        [DataMember]
        public ApiModeDto ApiMode { get; private set; }

        /// <summary>
        /// Nullable, so null is kept as a third state next to true and false, exactly as passed in.
        /// </summary>
        [DataMember]
        public bool? IsPasswordProtected { get; private set; }

        /// <summary>
        /// Only this and DeviceConnection have public setters; the other members are fixed once
        /// constructed.
        /// </summary>
        [DataMember]
        public bool HasMultipleViewAreas { get; set; }
    }
}
