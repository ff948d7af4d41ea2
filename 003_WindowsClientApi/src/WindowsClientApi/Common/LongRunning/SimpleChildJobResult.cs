/*
 * Gives a child job's outcome: Ok = 0, Failed = 1, Canceled = 2, in the same order as
 * JobResultStatus.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

[DataContract]
public enum SimpleChildJobResult
{
	[EnumMember]
	Ok,

	[EnumMember]
	Failed,

	[EnumMember]
	Canceled
}
