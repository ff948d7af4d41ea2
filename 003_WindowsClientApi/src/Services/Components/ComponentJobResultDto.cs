using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Components;

/// <summary>
/// Contains result of a component job which is being performed.
/// </summary>
[Dto]
public class ComponentJobResultDto : JobResultDto
{
    /// <inheritdoc/>
    public ComponentJobResultDto(Guid jobId, string errorMessage)
        : base(jobId)
    {
        // A null errorMessage means the job met no error. Any non-null text, even an empty one,
        // reads as an error under the property's contract.
        ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ComponentJobResultDto"/> class.
    /// </summary>
    public ComponentJobResultDto()
    { }

    /// <summary>
    /// Gets error message which describes the error encountered for the specific job, or null if no error is encountered.
    /// </summary>
    [JsonInclude]
    public string ErrorMessage { get; set; }
}
