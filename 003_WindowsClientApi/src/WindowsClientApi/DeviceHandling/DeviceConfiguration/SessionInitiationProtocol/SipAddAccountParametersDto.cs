/*
 * Immutable data contract holding the eleven parameters for adding one SIP account: three on/off
 * flags, identity and credential strings, a registrar and a transport mode. All eleven values come
 * through the constructor and are exposed as getter-only properties.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

[DataContract]
public class SipAddAccountParametersDto
{
    public SipAddAccountParametersDto(bool enabled, bool isDefault, bool autoAnswerEnabled, string name, string userId,
        string domain, string password, string authenticationId, string callerId, string registrar,
        TransportMode transportMode)
    {
        // The constructor does no checks; null or empty strings are stored as given, and any flag
        // combination is accepted.
        Enabled = enabled;
        IsDefault = isDefault;
        AutoAnswerEnabled = autoAnswerEnabled;
        Name = name;
        UserId = userId;
        Domain = domain;
        Password = password;
        AuthenticationId = authenticationId;
        CallerId = callerId;
        Registrar = registrar;
        // TransportMode defines only Udp and Tcp, and Udp is its zero value.
        TransportMode = transportMode;
    }

    [DataMember]
    public bool Enabled { get; }

    [DataMember]
    public bool IsDefault { get; }

    [DataMember]
    public bool AutoAnswerEnabled { get; }

    [DataMember]
    public string Name { get; }

    [DataMember]
    public string UserId { get; }

    [DataMember]
    public string Domain { get; }

    [DataMember]
    public string Password { get; }

    [DataMember]
    public string AuthenticationId { get; }

    [DataMember]
    public string CallerId { get; }

    [DataMember]
    public string Registrar { get; }

    [DataMember]
    public TransportMode TransportMode { get; }
}
