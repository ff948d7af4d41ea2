// The library's example: a server raises an event DTO, it travels as JSON typed as ServerEventArgs
// (the way IEventSubscriptionFacade streams events), and the client reads it back as its own subclass.
using System.Text.Json;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Jobs;

// The server stamps every DTO and event it creates with its own id.
Dto.ServerGuid = Guid.NewGuid();

ServerEventArgs sent = new JobProgressEventArgs(
    Guid.NewGuid(), new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc), null, "Exporting recordings", JobStatus.Ongoing, 0.4);

var json = JsonSerializer.Serialize(sent);
Console.WriteLine($"Sent:     {json}");

var received = JsonSerializer.Deserialize<ServerEventArgs>(json);
Console.WriteLine($"Received: {received} from server {received.ServerId}");
if (received is JobProgressEventArgs progress)
{
    Console.WriteLine($"Job {progress.JobId}: {progress.Message}, {progress.Status}, {progress.Progress:P0} done");
}
