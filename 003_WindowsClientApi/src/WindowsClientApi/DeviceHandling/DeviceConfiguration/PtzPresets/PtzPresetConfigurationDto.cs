using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.PtzPresets
{
    /// <summary>
    ///     Class to hold the configuration values for a PtzPreset in string format
    /// </summary>
    [DataContract]
    public class PtzPresetConfigurationDto
    {
        /// <summary>
        ///     Constructor for <see cref="PtzPresetConfigurationDto" />
        /// </summary>
        /// <param name="name">The name of the ptz preset</param>
        /// <param name="pan">the pan value of the ptz preset</param>
        /// <param name="tilt">the tilt value of the ptz preset</param>
        /// <param name="zoom">the zoom value of the ptz preset</param>
        public PtzPresetConfigurationDto(string name, string pan, string tilt, string zoom)
        {
            // The strings are kept as given, including any code suffix. Nothing here parses them
            // or checks that pan, tilt and zoom are numeric, so consumers must parse and validate.
            // The get-only properties are set only here.
            Name = name;
            Pan = pan;
            Tilt = tilt;
            Zoom = zoom;
        }

        /// <summary>
        ///     Name of the PTZ Preset
        /// </summary>
        [DataMember]
        public string Name { get; }

        /// <summary>
        ///     Pan value of the PTZ Preset in string format with any code suffix.
        /// </summary>
        [DataMember]
        public string Pan { get; }

        /// <summary>
        ///     Tilt value of the PTZ Preset in string format with any code suffix.
        /// </summary>
        [DataMember]
        public string Tilt { get; }

        /// <summary>
        ///     Zoom value of the PTZ Preset in string format with any code suffix.
        /// </summary>
        [DataMember]
        public string Zoom { get; }
    }
}
