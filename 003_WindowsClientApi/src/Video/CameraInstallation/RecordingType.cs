/*
 * Camera recording modes for data contracts; Unknown, declared first, is the default zero value.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.CameraInstallation;

[DataContract]
public enum RecordingType
{
    [EnumMember]
    Unknown,

    [EnumMember]
    MotionDetection,

    [EnumMember]
    Continuous,

    [EnumMember]
    None,
}
