/*
 * Lists the lifecycle states reported for a job, including pending start or cancel and lost server
 * contact. The values are implicit, from Start = 0 to NoContactWithServer = 8.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.LongRunning;

[DataContract]
public enum JobStatusDto
{
	[EnumMember]
	Start,
	[EnumMember]
	Finished,
	[EnumMember]
	FinishedWithError,
	[EnumMember]
	FinishedDuringReconnect,
	[EnumMember]
	Canceled,
	[EnumMember]
	Progress,
	[EnumMember]
	StartPending,
	[EnumMember]
	CancelPending,
	[EnumMember]
	NoContactWithServer
}
