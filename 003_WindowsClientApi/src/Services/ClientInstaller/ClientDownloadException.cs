namespace WindowsClientApi.Services.ClientInstaller;

/// <summary>
///     Represents an error that occurs when downloading client installer from the server
/// </summary>
public class ClientDownloadException : Exception
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ClientDownloadException"/> class with
    ///     a specified error message.
    /// </summary>
    /// <param name="message">The message that describes the error.</param>
    public ClientDownloadException(string message) : base(message)
    {
    }
}
