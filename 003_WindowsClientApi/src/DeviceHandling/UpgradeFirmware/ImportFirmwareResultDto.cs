namespace WindowsClientApi.DeviceHandling.UpgradeFirmware;

/// <summary>
///     Data transfer object with result of importing device firmware file.
/// </summary>
[Dto]
public class ImportFirmwareResultDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ImportFirmwareResultDto"/> class.
    ///     <para>The default constructor is required by the DTO to COM conversion class.</para>
    /// </summary>
    public ImportFirmwareResultDto()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ImportFirmwareResultDto"/> class.
    /// </summary>
    /// <param name="serverId">The unique identifier of the server the device belongs to.</param>
    /// <param name="filePath">The path the of firmware file.</param>
    /// <param name="fileHandle">The unique identifier of imported file.</param>
    public ImportFirmwareResultDto(Guid serverId, string filePath, Guid fileHandle)
        : base(serverId)
    {
        // The server id goes to the Dto base constructor first; only the path and handle are
        // stored here, and neither is checked for null or empty.
        FilePath = filePath;
        // FileHandle identifies the imported file; Guid.Empty is not rejected and is stored
        // unchanged.
        FileHandle = fileHandle;
    }

    /// <summary>
    ///     Gets the file handle of imported firmware file.
    /// </summary>
    [JsonInclude]
    public Guid FileHandle { get; set; }

    /// <summary>
    ///     Gets the path of firmware file.
    /// </summary>
    [JsonInclude]
    public string FilePath { get; set; }
}
