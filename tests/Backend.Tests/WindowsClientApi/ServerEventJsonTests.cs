using System.Text.Json;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Jobs;
using Xunit;

namespace Backend.Tests.WindowsClientApi;

public class ServerEventJsonTests
{
    [Fact]
    public void ServerEventIsReadBackAsItsOwnSubclass()
    {
        var jobId = Guid.NewGuid();
        var start = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        ServerEventArgs sent = new JobProgressEventArgs(jobId, start, null, "halfway", JobStatus.Ongoing, 0.5);

        var json = JsonSerializer.Serialize(sent);
        var received = Assert.IsType<JobProgressEventArgs>(JsonSerializer.Deserialize<ServerEventArgs>(json));

        Assert.Equal(jobId, received.JobId);
        Assert.Equal(start, received.StartTime);
        Assert.Null(received.EndTime);
        Assert.Equal("halfway", received.Message);
        Assert.Equal(JobStatus.Ongoing, received.Status);
        Assert.Equal(0.5, received.Progress);
        Assert.Equal(sent.ServerId, received.ServerId);
    }
}
