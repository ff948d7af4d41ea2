namespace WindowsClientApi.Services.ClientInstaller;

/// <summary>
///     Response with client installer chunk data on requested position
/// </summary>
[Dto]
public class ClientInstallerResponseDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ClientInstallerResponseDto"/> class
    /// </summary>
    /// <param name="data">Response chunk data.</param>
    /// <param name="isLastChunk">Set to true if this is the last chunk and no data can be read after this.</param>
    /// <param name="bytesRead">Number of bytes read from the actual data chunk.</param>
    public ClientInstallerResponseDto(byte[] data, bool isLastChunk, int bytesRead)
    {
        // The buffer is stored by reference, not copied; BytesRead is kept separately, so its
        // value and Data.Length are not tied together here.
        Data = data;
        // IsLastChunk signals that no data can be read after this chunk; it is set independently
        // of BytesRead.
        IsLastChunk = isLastChunk;
        BytesRead = bytesRead;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ClientInstallerResponseDto"/> class
    ///     <para>The default constructor is required by the DTO to COM conversion class.</para>
    /// </summary>
    public ClientInstallerResponseDto()
    {
    }

    /// <summary>
    ///     Gets the response data chunk
    /// </summary>
    [JsonInclude]
    public byte[] Data { get; set; }

    /// <summary>
    ///     Gets if this response chunk is the last one and no data can be read after this
    /// </summary>
    [JsonInclude]
    public bool IsLastChunk { get; set; }

    /// <summary>
    ///     Gets a number of bytes read from the actual data chunk
    /// </summary>
    [JsonInclude]
    public int BytesRead { get; set; }
}
