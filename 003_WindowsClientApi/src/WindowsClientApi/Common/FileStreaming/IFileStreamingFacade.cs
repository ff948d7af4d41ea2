using System;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.FileStreaming;

/// <summary>
/// Files move by Guid key. For uploads, StartUploadAsync returns the key and UploadBlockAsync then
/// sends blocks under it. FetchFromUrlAsync and UploadFromImageDataAsync also return a key; the
/// latter builds it from a base64 string. For downloads, GetFileSizeAsync gives the size,
/// DownloadBlockAsync reads numbered blocks, and EndDownloadAsync releases the server-side temp
/// file. The size is an int, so files are capped at int.MaxValue bytes, 2,147,483,647. Every call
/// names the server because keys live server-side.
/// </summary>
[Facade]
public interface IFileStreamingFacade
{
    /// <summary>
    /// Start uploading a file.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>Guid key for the upload.</returns>
    Task<Guid> StartUploadAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Upload a block of a file to the server.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="key">Guid for file to upload to.</param>
    /// <param name="block">Block of file to upload.</param>
    /// <param name="ct"></param>
    Task UploadBlockAsync(ServerIdDto serverId, Guid key, byte[] block, CancellationToken ct);

    /// <summary>
    /// Fetch an image from a URI.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="fileUrl">Url of image to fetch.</param>
    /// <param name="imageFormat">Desired format of image.</param>
    /// <param name="ct"></param>
    /// <returns>Guid key of the fetched image.</returns>
    Task<Guid> FetchFromUrlAsync(ServerIdDto serverId,
        Uri fileUrl,
        ImageFormat imageFormat,
        CancellationToken ct);
    
    /// <summary>
    /// Encodes base64 encoded bytes of an image to a server side temp file
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="mapImage">Buffer with data</param>
    /// <param name="imageFormat">assumed image format of received buffer in base64</param>
    /// <param name="ct"></param>
    /// <returns>Guid key of the fetched image.</returns>
    Task<Guid> UploadFromImageDataAsync(ServerIdDto serverId,
        string mapImage,
        ImageFormat imageFormat,
        CancellationToken ct);
    
    /// <summary>
    /// Downloads a server side file by blocks from a temporary location
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="key">Guid key</param>
    /// <param name="ct"></param>
    /// <returns>Size of the file.</returns>
    Task<int> GetFileSizeAsync(ServerIdDto serverId, Guid key, CancellationToken ct);
    
    /// <summary>
    /// Downloads a server side file by blocks from a temporary location
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="key">Guid key</param>
    /// <param name="blockNumber"></param>
    /// <param name="ct"></param>
    /// <returns>File data.</returns>
    Task<byte[]> DownloadBlockAsync(ServerIdDto serverId, Guid key, int blockNumber, CancellationToken ct);
    
    /// <summary>
    /// Marks a server side temporary file as not in use. 
    /// If it is downloaded then the temp file is deleted.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="key">Guid key to file</param>
    /// <param name="ct"></param>
    Task EndDownloadAsync(ServerIdDto serverId, Guid key, CancellationToken ct);
}
