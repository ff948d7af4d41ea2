namespace WindowsClientApi.Common.Mail.Dtos;

/// <summary>
/// Status code of the mail message
/// </summary>
public enum MailStatusCode
{
    /// <summary>
    /// Second parameter for delegate OnSendMailComplete is not used
    /// </summary>
    None,
    /// <summary>
    /// Mail message is not sent
    /// </summary>
    Error,
    /// <summary>
    /// Mail message is sent successfully
    /// </summary>
    Ok,
    /// <summary>
    /// Mail server cannot be contacted
    /// </summary>
    ServerContactError,
    /// <summary>
    /// Occurs when SSL connection cannot be established
    /// </summary>
    SslHandshakeError,
    /// <summary>
    /// Occurs when connection with the mail server is dropped
    /// </summary>
    ConnectionDropped,
    /// <summary>
    /// Occurs when authentication is required for the mail server connection
    /// </summary>
    AuthenticationRequired,
    /// <summary>
    /// Occurs when there is an error with the username/password combination
    /// </summary>
    AuthenticationError,
    /// <summary>
    /// Occurs when the sender address cannot be validated by the mail server
    /// With this particular mail account setting, the sender address must
    /// match a valid address acquired using the chosen authentication method.
    /// </summary>
    ConfigurationError
}
