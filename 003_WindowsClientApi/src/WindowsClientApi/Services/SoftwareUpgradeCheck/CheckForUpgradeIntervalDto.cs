/*
 * Sets when to check for upgrades. Never is 0, so it is the default value.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.SoftwareUpgradeCheck;

[DataContract]
public enum CheckForUpgradeIntervalDto
{
	[EnumMember]
	Never,
	[EnumMember]
	ClientStartup
}
