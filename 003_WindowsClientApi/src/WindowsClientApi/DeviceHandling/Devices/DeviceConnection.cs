/*
 * Holds how to reach a device (addresses, host names, ports, protocol and authentication), as a
 * DTO that System.Text.Json reads and writes through its public properties.
 */
using System.Globalization;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DeviceConnection
{
    /// <summary>
    /// HttpsPort defaults to 443 and both external values to null; no argument is checked.
    /// </summary>
    public DeviceConnection(
        CommunicationMode communicationMode,
        string address,
        string hostname,
        string customAddress,
        int httpPort,
        DeviceProtocol protocol,
        DeviceAuthentication authentication,
        string? externalAddress = null,
        int httpsPort = 443,
        string? externalHostname = null)
    {
        CommunicationMode = communicationMode;
        Address = address;
        Hostname = hostname;
        CustomAddress = customAddress;
        HttpPort = httpPort;
        Protocol = protocol;
        Authentication = authentication;
        ExternalAddress = externalAddress;
        HttpsPort = httpsPort;
        ExternalHostname = externalHostname;
    }

    // Required for json deserialization
    public DeviceConnection()
    {
    }

    /// <summary>
    /// After the parameterless constructor these stay at their defaults until the deserializer sets
    /// them, so the non-nullable strings may be null.
    /// </summary>
    [JsonInclude] public CommunicationMode CommunicationMode { get; set; }
    [JsonInclude] public string Address { get; set; }
    [JsonInclude] public string Hostname { get; set; }
    [JsonInclude] public string CustomAddress { get; set; }
    [JsonInclude] public int HttpPort { get; set; }
    [JsonInclude] public DeviceProtocol Protocol { get; set; }
    [JsonInclude] public DeviceAuthentication Authentication { get; set; }
    [JsonInclude] public string? ExternalAddress { get; set; }
    [JsonInclude] public int HttpsPort { get; set; }
    [JsonInclude] public string? ExternalHostname { get; set; }

    public override string ToString()
    {
        // The external address, external host name and authentication are left out; with protocol
        // P, HttpPort 80 and HttpsPort 443 the text ends "P:80/443".
        return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}:{5}/{6}", CommunicationMode, Address, Hostname, CustomAddress, Protocol, HttpPort, HttpsPort);
    }
}
