namespace WindowsClientApi.Services.Components;

/// <summary>
///     Contains file handle for a component that is to be uploaded.
/// </summary>
[Dto]
public class UploadComponentDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="UploadComponentDto"/> class.
    /// </summary>
    /// <param name="fileHandle"> The handle of a file previously imported by calling the method
    ///     ImportFile of the class FileImportManager. The imported file
    ///     contains component definitions. </param>
    public UploadComponentDto(Guid fileHandle)
    {
        // The handle comes from an earlier file import; it is stored as given with no check that
        // it exists or differs from Guid.Empty, and no server id reaches the base.
        FileHandle = fileHandle;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="UploadComponentDto"/> class.
    /// </summary>
    public UploadComponentDto()
    {
    }

    /// <summary>
    ///     Gets the handle of a file previously imported by calling the method
    ///     ImportFile of the class FileImportManager.
    ///     The imported file contains component definitions.
    /// </summary>
    [JsonInclude]
    public Guid FileHandle { get; set; }
}
