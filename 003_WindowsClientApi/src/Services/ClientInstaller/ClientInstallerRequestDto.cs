namespace WindowsClientApi.Services.ClientInstaller;

/// <summary>
///     Request for client installer chunk.
/// </summary>
[Dto]
public class ClientInstallerRequestDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ClientInstallerRequestDto"/> class
    /// </summary>
    /// <param name="chunk">Data chunk size.</param>
    public ClientInstallerRequestDto(int chunk)
    {
        // Chunk is stored as given; zero or negative sizes are not rejected here, and no upper
        // limit is applied.
        Chunk = chunk;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ClientInstallerRequestDto"/> class
    ///     <para>The default constructor is required by the DTO to COM conversion class.</para>
    /// </summary>
    public ClientInstallerRequestDto()
    {
    }

    /// <summary>
    ///     Gets a size of requested data chunk
    /// </summary>
    [JsonInclude]
    public int Chunk { get; set; }
}
