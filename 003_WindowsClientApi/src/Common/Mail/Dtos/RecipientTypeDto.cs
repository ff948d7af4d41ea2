namespace WindowsClientApi.Common.Mail.Dtos;

/// <summary>
/// The way a mail recipient is addressed.
/// </summary>
public enum RecipientTypeDto
{
    /// <summary>
    /// Main recipient.
    /// </summary>
    To = 0,

    /// <summary>
    /// Carbon copy.
    /// </summary>
    CC = 1,

    /// <summary>
    /// Blind carbon copy.
    /// </summary>
    Bcc = 2
}
