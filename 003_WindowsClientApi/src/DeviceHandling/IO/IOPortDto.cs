/*
 * Serializable enums for port direction and port state, each defaulting to Unknown, which is zero.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.IO
{
	[DataContract]
	public enum IOPortTypeDto
	{
		[EnumMember] Unknown = 0,
		[EnumMember] Input,
		[EnumMember] Output,
	}
    
	[DataContract]
	public enum IOStateDto
	{
		[EnumMember] Unknown = 0,
		[EnumMember] Active,
		[EnumMember] Inactive,
		[EnumMember] Changing,
	}
}
