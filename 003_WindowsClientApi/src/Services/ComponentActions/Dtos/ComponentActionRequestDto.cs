namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Represents a Component Action request.
/// </summary>
[Dto]
public class ComponentActionRequestDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRequestDto"/> class.
    /// </summary>
    /// <param name="serverId">The unique identifier of the server the component belongs to.</param>
    /// <param name="componentId">The id of the component.</param>
    /// <param name="componentActionId">The id of the action.</param>
    /// <param name="languageCode">The language code for the component.</param>
    public ComponentActionRequestDto(
        Guid serverId,
        string componentId,
        string componentActionId,
        string languageCode)
        : base(serverId)
    {
        // The server id goes to the Dto base; the component and action ids select which action on
        // that server is requested, and none of them is checked here.
        ComponentId = componentId;
        ComponentActionId = componentActionId;
        // LanguageCode is passed through unchanged; null or empty is not rejected and no culture
        // format is enforced.
        LanguageCode = languageCode;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRequestDto"/> class.
    /// <para>This constructor is necessary because DTO for the COM api must have a parameterless constructor.</para>
    /// </summary>
    public ComponentActionRequestDto()
    {
    }

    /// <summary>
    ///     Gets the id of the component.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets the id of the action.
    /// </summary>
    [JsonInclude]
    public string ComponentActionId { get; set; }

    /// <summary>
    ///     Gets the language code for the component.
    /// </summary>
    [JsonInclude]
    public string LanguageCode { get; set; }
}
