/*
 * Bundles button data into three read-only lists: button configurations, their camera bindings and
 * their map bindings. The lists have private setters, so only the constructor or the serializer
 * fills them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonConfigurationDataDto : Dto
    {
        /// <summary>
        /// Leaves all three lists null until the serializer or a caller fills them.
        /// </summary>
        public ButtonConfigurationDataDto()
        {
        }

        public ButtonConfigurationDataDto(
            IReadOnlyList<ButtonConfigurationDto> buttons,
            IReadOnlyList<ButtonCameraBindingDto> cameraBindings,
            IReadOnlyList<ButtonMapBindingDto> mapBindings)
        {
            // The lists are stored as given, without copying, and the parameter named buttons
            // becomes ButtonConfigurations.
            ButtonConfigurations = buttons;
            CameraBindings = cameraBindings;
            MapBindings = mapBindings;
        }

        [DataMember]
        public IReadOnlyList<ButtonConfigurationDto> ButtonConfigurations { get; private set; }

        [DataMember]
        public IReadOnlyList<ButtonCameraBindingDto> CameraBindings { get; private set; }

        [DataMember]
        public IReadOnlyList<ButtonMapBindingDto> MapBindings { get; private set; }
    }
}
