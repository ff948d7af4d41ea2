using WindowsClientApi.Common.Versions;

// The protocol version that ProtocolVersion and ProgramVersion read: the one AcsVersions names as its protocol.
[assembly: ProtocolVersion("5.0.1")]
