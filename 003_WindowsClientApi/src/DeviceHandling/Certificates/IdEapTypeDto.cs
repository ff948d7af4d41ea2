/*
 * EAP identity kinds numbered 0 to 2; MacAddress is 1 here but DeviceMacAddress is 0 in
 * EapIdentityTypeDto.
 */
namespace WindowsClientApi.DeviceHandling.Certificates;

public enum IdEapTypeDto
{
    FullyQualifiedDomainName = 0, 
    MacAddress = 1, 
    UserDefined = 2
}
