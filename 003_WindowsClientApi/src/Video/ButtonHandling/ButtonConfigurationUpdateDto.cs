/*
 * Carries one change to a button configuration: the target id, the configuration data and an
 * action to apply. The target id is a plain int kept apart from the button, because the button's
 * own id comes from its DBDto base and may be null.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonConfigurationUpdateDto
    {
        public ButtonConfigurationUpdateDto(
            int buttonConfigurationId,
            ButtonConfigurationDto button,
            ButtonConfigurationActionDto action)
        {
            ButtonConfigurationId = buttonConfigurationId;
            Button = button;
            Action = action;
        }

        [DataMember]
        public int ButtonConfigurationId { get; set; }

        [DataMember]
        public ButtonConfigurationDto Button { get; set; }

        [DataMember]
        public ButtonConfigurationActionDto Action { get; set; }
    }
}
