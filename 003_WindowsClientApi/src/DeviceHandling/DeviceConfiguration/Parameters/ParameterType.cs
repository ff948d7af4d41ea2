/*
 * Names the value kinds a device configuration parameter can take, from Bool to UnknownType.
 */
namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.Parameters
{
    public enum ParameterType
    {
        Bool,
        Enum,
        Int,
        Ip,
        IpList,
        HostName,
        TextArea,
        Password,
        String,
        UnknownType,
    }
}
