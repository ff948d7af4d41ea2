/*
 * Pairs a view binding with an action to apply to it. The binding may be any ViewBindingDto
 * subtype, such as a camera or a map binding.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class BindingUpdateDto
    {
        public BindingUpdateDto(ViewBindingDto binding, BindingActionDto action)
        {
            Binding = binding;
            Action = action;
        }

        [DataMember]
        public ViewBindingDto Binding { get; set; }

        [DataMember]
        public BindingActionDto Action { get; set; }
    }
}
