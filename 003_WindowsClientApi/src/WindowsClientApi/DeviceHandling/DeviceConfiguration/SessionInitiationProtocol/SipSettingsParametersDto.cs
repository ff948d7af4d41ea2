/*
 * Immutable data contract for a device's SIP settings, covering call handling, timeouts, ports,
 * ICE, TURN and STUN options, audio direction and DTMF payload type. Every value can be null: the
 * flags, numbers and enum are nullable value types, and the rest are strings or a nested DTO. The
 * constructor stores each argument as given, with no checks.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

[DataContract]
public class SipSettingsParametersDto
{
    public SipSettingsParametersDto(bool? sipEnable, bool? allowIncomingCalls, int? callingTimeout,
        int? incomingCallingTimeout, MaxCallDurationDto maxCallDuration, int? sipPort, int? tlsPort, int? rtpStartPort,
        bool? iceEnable, bool? turnEnable, string turnServerAddress, string turnUserName, string turnPassword,
        bool? stunEnable, string stunServerAddress, StreamDirection? audioDirection, int? dtmfPayloadType)
    {
        SipEnable = sipEnable;
        AllowIncomingCalls = allowIncomingCalls;
        CallingTimeout = callingTimeout;
        IncomingCallingTimeout = incomingCallingTimeout;
        // MaxCallDuration is a nested DTO, not a nullable number, so when it is absent it is a
        // null reference.
        MaxCallDuration = maxCallDuration;
        // The SIP, TLS and RTP start ports are plain int? with no range check here, so any int,
        // including zero or negatives, is stored.
        SipPort = sipPort;
        TlsPort = tlsPort;
        RtpStartPort = rtpStartPort;
        IceEnable = iceEnable;
        TurnEnable = turnEnable;
        // The TURN address, user name and password are stored independently of TurnEnable. Nothing
        // here ties them together, so they may be set while TurnEnable is false or null.
        TurnServerAddress = turnServerAddress;
        TurnUserName = turnUserName;
        TurnPassword = turnPassword;
        StunEnable = stunEnable;
        StunServerAddress = stunServerAddress;
        // When set, AudioDirection is one of SendOnly, ReceiveOnly or SendReceive.
        AudioDirection = audioDirection;
        DtmfPayloadType = dtmfPayloadType;
    }

    [DataMember]
    public bool? SipEnable { get; }

    [DataMember]
    public bool? AllowIncomingCalls { get; }

    [DataMember]
    public int? CallingTimeout { get; }

    [DataMember]
    public int? IncomingCallingTimeout { get; }

    [DataMember]
    public MaxCallDurationDto MaxCallDuration { get; }

    [DataMember]
    public int? SipPort { get; }

    [DataMember]
    public int? TlsPort { get; }

    [DataMember]
    public int? RtpStartPort { get; }

    [DataMember]
    public bool? IceEnable { get; }

    [DataMember]
    public bool? TurnEnable { get; }

    [DataMember]
    public string TurnServerAddress { get; }

    [DataMember]
    public string TurnUserName { get; }

    [DataMember]
    public string TurnPassword { get; }

    [DataMember]
    public bool? StunEnable { get; }

    [DataMember]
    public string StunServerAddress { get; }

    [DataMember]
    public StreamDirection? AudioDirection { get; }

    [DataMember]
    public int? DtmfPayloadType { get; }
}
