/*
 * Gives, for one camera, button configuration ids in order. The constructor starts with an empty
 * list, but deserialization skips constructors, so the list may still arrive null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonCameraBindingUpdateDto
    {
        public ButtonCameraBindingUpdateDto()
        {
            OrderedButtonConfigurations = new List<int>();
        }

        [DataMember]
        public int CameraId { get; set; }

        [DataMember]
        public IList<int> OrderedButtonConfigurations { get; set; }
    }
}
