/*
 * Binds a button configuration to a camera at an integer order. The button configuration id itself
 * is kept in the ViewBindingDto base.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonCameraBindingDto : ViewBindingDto
    {
        public ButtonCameraBindingDto(int buttonConfigurationId, int cameraId, int order)
            : base(buttonConfigurationId)
        {
            CameraId = cameraId;
            Order = order;
        }

        [DataMember]
        public int CameraId { get; set; }

        [DataMember]
        public int Order { get; set; }
    }
}
