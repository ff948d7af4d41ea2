/*
 * Certificate common-name syntax choices, pinned to explicit values 0 through 2.
 */
namespace WindowsClientApi.DeviceHandling.Certificates;

public enum CommonNameSyntaxDto
{
    IP = 0, 
    Fqdn = 1, 
    EapIdentity = 2
}
