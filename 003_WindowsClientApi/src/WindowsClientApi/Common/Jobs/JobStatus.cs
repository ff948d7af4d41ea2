/*
 * Job lifecycle states; Pending is zero and so the default.
 */
namespace WindowsClientApi.Common.Jobs;

public enum JobStatus
{
    Pending,
    Ongoing,
    Finished,
    Error,
    Canceling,
    Canceled,
    PartiallyFailed
}
