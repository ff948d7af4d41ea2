/*
 * One stored button configuration with a label, a tooltip, a toggle flag, an untoggle label and a
 * button state. The id and version belong to the DBDto base, and the remaining values can be
 * changed only through the protected setters.
 */
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonConfigurationDto : DBDto
    {
        /// <summary>
        /// Id and version go to the DBDto base and may be null. The other values are stored without
        /// checks, so null strings are kept as passed.
        /// </summary>
        public ButtonConfigurationDto(
            int? id,
            int? version,
            string label,
            string toolTip,
            bool isToggleButton,
            string untoggleLabel,
            ButtonStateDto buttonState)
            : base(id, version)
        {
            Label = label;
            ToolTip = toolTip;
            IsToggleButton = isToggleButton;
            UntoggleLabel = untoggleLabel;
            ButtonState = buttonState;
        }

        /// <summary>
        /// Setters are protected, so only this class and its subclasses can change these values
        /// after construction, apart from the serializer.
        /// </summary>
        [DataMember]
        public string Label { get; protected set; }

        [DataMember]
        public string ToolTip { get; protected set; }

        [DataMember]
        public bool IsToggleButton { get; protected set; }

        [DataMember]
        public string UntoggleLabel { get; protected set; }

        [DataMember]
        public ButtonStateDto ButtonState { get; protected set; }
    }
}
