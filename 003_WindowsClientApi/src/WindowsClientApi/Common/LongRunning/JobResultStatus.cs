/*
 * Gives the overall outcome of a job: Ok = 0, Failed = 1, Canceled = 2.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

[DataContract]
public enum JobResultStatus
{
	[EnumMember]
	Ok,
	[EnumMember]
	Failed,
	[EnumMember]
	Canceled
}
