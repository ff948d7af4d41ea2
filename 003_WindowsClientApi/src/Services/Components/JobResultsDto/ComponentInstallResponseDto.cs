using WindowsClientApi.Common.Jobs;

namespace WindowsClientApi.Services.Components.JobResultsDto;

/// <summary>
///     Data Transfer Object for component install job result
/// </summary>
[Dto]
public class ComponentInstallResponseDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentInstallResponseDto"/> class.
    /// </summary>
    /// <param name="componentId">Unique identifier of the component.</param>
    /// <param name="componentFileName">File path to the component file.</param>
    /// <param name="result">Indicates if the operation was successful.</param>
    public ComponentInstallResponseDto(string componentId, string componentFileName, JobStatus result)
    {
        // Values are stored without checks. Result is a JobStatus rather than a bool, so callers
        // must inspect its value to learn whether the install is done and succeeded.
        // ComponentFileName holds a file path, not only a file name.
        ComponentId = componentId;
        ComponentFileName = componentFileName;
        Result = result;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentInstallResponseDto"/> class.
    ///     <para>This constructor is necessary because DTO for the COM api must have a parameterless constructor.</para>
    /// </summary>
    public ComponentInstallResponseDto()
    {
    }

    /// <summary>
    ///     Gets unique identifier of the component.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets file path of the component file.
    /// </summary>
    [JsonInclude]
    public string ComponentFileName { get; set; }

    /// <summary>
    ///     Gets a status indicating if the job is done and has been successful.
    /// </summary>
    [JsonInclude]
    public JobStatus Result { get; set; }
}
