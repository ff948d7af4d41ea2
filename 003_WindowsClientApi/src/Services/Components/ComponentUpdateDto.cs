namespace WindowsClientApi.Services.Components;

/// <summary>
///     Contains a component update containing a new version of the component software.
/// </summary>
[Dto]
public class ComponentUpdateDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentUpdateDto"/> class.
    /// </summary>
    /// <param name="serverId"> Unique identifier of the server on which to perform the job.</param>
    /// <param name="componentId"> Unique identifier of the component. </param>
    /// <param name="fileName"> File path to the file that will replace the current one on which
    ///     the component software is based on.</param>
    /// <param name="uploadComponentClientTaskId">Unique identifier of the upload job to be performed before
    ///     the actual update job.</param>
    public ComponentUpdateDto(Guid serverId, string componentId, string fileName, Guid uploadComponentClientTaskId)
        : base(serverId)
    {
        // The server id goes to the Dto base; the remaining values identify the component, the
        // replacement file and the upload job, none of them checked.
        ComponentId = componentId;
        FileName = fileName;
        // The upload task id links this update to the upload job that runs before it; Guid.Empty
        // is not rejected here.
        UploadComponentClientTaskId = uploadComponentClientTaskId;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentUpdateDto"/> class.
    /// </summary>
    public ComponentUpdateDto()
    {
    }

    /// <summary>
    ///     Gets unique identifier of the component that is to be updated.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets file path to the file that will replace the current one on which
    ///     the component software is based on.
    /// </summary>
    [JsonInclude]
    public string FileName { get; set; }

    /// <summary>
    ///     Gets unique identifier of the upload job to be performed before
    ///     the actual update job.
    /// </summary>
    [JsonInclude]
    public Guid UploadComponentClientTaskId { get; set; }
}
