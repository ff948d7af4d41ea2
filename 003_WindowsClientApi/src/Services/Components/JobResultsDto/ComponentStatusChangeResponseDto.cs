using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Components.JobResultsDto;

/// <summary>
///     Data Transfer Object for component status change job result
/// </summary>
[Dto]
public class ComponentStatusChangeResponseDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentStatusChangeResponseDto"/> class.
    /// </summary>
    /// <param name="results">Dictionary with components ids as keys and job results as values.</param>
    public ComponentStatusChangeResponseDto(IDictionary<string, JobStatus> results)
    {
        // The dictionary is kept by reference, not copied, so later changes made by the caller
        // show through. Its keys are component ids, so each component has at most one result.
        Results = results;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentStatusChangeResponseDto"/> class.
    ///     <para>This constructor is necessary because DTO for the COM api must have a parameterless constructor.</para>
    /// </summary>
    public ComponentStatusChangeResponseDto()
    {
    }

    /// <summary>
    ///     Gets dictionary with component ids as keys and job results as values. One component id - one result.
    /// </summary>
    [JsonInclude]
    public IDictionary<string, JobStatus> Results { get; set; }
}
