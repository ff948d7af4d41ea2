/*
 * Status values for whether discovered cameras can be imported automatically, including cameras
 * already added and a privileges error.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AutomaticCameraImportDto
    {
        [EnumMember]
        None,

        [EnumMember]
        CannotBeImported,

        [EnumMember]
        SomeCamerasAlreadyAdded,

        [EnumMember]
        CanBeImported,

        [EnumMember]
        UserPrivilegesError
    }
}
