/*
 * Abstract base for button bindings, holding the id of the bound button configuration.
 */
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ButtonHandling
{
    /// <summary>
    /// Lets the data contract serializer accept map and camera bindings wherever this abstract type
    /// is declared, for example in BindingUpdateDto.
    /// </summary>
    [KnownType(typeof(ButtonMapBindingDto))]
    [KnownType(typeof(ButtonCameraBindingDto))]
    [DataContract]
    public abstract class ViewBindingDto : Dto
    {
        protected ViewBindingDto(int buttonConfigurationId)
        {
            ButtonConfigurationId = buttonConfigurationId;
        }

        [DataMember]
        public int ButtonConfigurationId { get; set; }
    }
}
