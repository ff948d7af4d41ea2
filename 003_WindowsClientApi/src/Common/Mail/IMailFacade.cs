using WindowsClientApi.Common.Mail.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Mail;

/// <summary>
/// Accounts are read and written per server. SetMailAccountsAsync returns a MailAccountListDto, so
/// callers can use the returned list rather than the one they passed in. HasMailAccountsAsync
/// answers with a bool only, without fetching the list. TestMailAccountsAsync sends to a single
/// recipient and returns a list of MailAccountTestDto results rather than one outcome.
/// </summary>
[Facade]
public interface IMailFacade
{
    /// <summary>
    /// Gets a value indicating whether the server has any mail accounts configured.
    /// </summary>
    /// <param name="serverId">The server.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<bool> HasMailAccountsAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets the collection of mail accounts configured for a given server.
    /// </summary>
    /// <param name="serverId">The server.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<MailAccountListDto> GetMailAccountsAsync(
        ServerIdDto serverId,
        CancellationToken ct);

    /// <summary>
    /// Sets the collection of mail accounts to use for a given server.
    /// </summary>
    /// <param name="serverId">The server.</param>
    /// <param name="accounts">The mail accounts to set.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<MailAccountListDto> SetMailAccountsAsync(
        ServerIdDto serverId,
        MailAccountListDto accounts,
        CancellationToken ct);

    /// <summary>
    /// Tests connectivity and outgoing email for the mail accounts configured for a given server.
    /// </summary>
    /// <param name="serverId">The server.</param>
    /// <param name="recipient">The recipient of the test mail message.</param>
    /// <param name="subject">The subject of the message.</param>
    /// <param name="messageText">The text of the message.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IList<MailAccountTestDto>> TestMailAccountsAsync(
        ServerIdDto serverId,
        RecipientDto recipient,
        string subject,
        string messageText,
        CancellationToken ct);
}
