/*
 * Lists the protocol kinds for action rules. Unknown is 0, so a default-initialized value reads as
 * Unknown.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.ActionRules;

[DataContract]
public enum ProtocolTypeDto
{
	[EnumMember]
	Unknown,
	[EnumMember]
	Http,
	[EnumMember]
	Https,
	[EnumMember]
	Ftp,
	[EnumMember]
	Smtp,
	[EnumMember]
	Tcp,
	[EnumMember]
	NetworkShare
}
