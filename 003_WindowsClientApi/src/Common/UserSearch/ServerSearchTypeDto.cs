namespace WindowsClientApi.Common.UserSearch;

/// <summary>
/// The server search type.
/// </summary>
public enum ServerSearchTypeDto
{
    /// <summary>
    /// Unknown is 0, the value of an unset ServerSearchTypeDto.
    /// </summary>
    Unknown = 0,
    Domain = 1,
    Server = 2,
    Entra = 3
}
