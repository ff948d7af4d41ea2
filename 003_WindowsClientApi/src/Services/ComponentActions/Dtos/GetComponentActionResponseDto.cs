namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Represents the Component Action response.
/// </summary>
[Dto]
public class GetComponentActionResponseDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="GetComponentActionResponseDto"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component the action is added to.</param>
    /// <param name="componentActionId">The id of the action.</param>
    /// <param name="helpTopicId">The help topic of the action.</param>
    /// <param name="groupName">The name of the group to which the action belongs.</param>
    /// <param name="groupDescription">The description for the action.</param>
    /// <param name="componentActionGroupStatus">The status of the component action group.</param>
    /// <param name="name">The action name.</param>
    /// <param name="parameters">The action parameters.</param>
    public GetComponentActionResponseDto(
        string componentId,
        string componentActionId,
        string helpTopicId,
        string groupName,
        string groupDescription,
        ComponentActionGroupStatus componentActionGroupStatus,
        string name,
        IReadOnlyList<ComponentActionParameterDto> parameters)
    {
        // Unlike the request type, this constructor passes no server id to the base; all values
        // are stored as given without null checks.
        ComponentId = componentId;
        ComponentActionId = componentActionId;
        HelpTopicId = helpTopicId;
        GroupName = groupName;
        GroupDescription = groupDescription;
        // GroupName, GroupDescription and ComponentActionGroupStatus describe the group the action
        // belongs to, while Name and Parameters describe the action itself.
        ComponentActionGroupStatus = componentActionGroupStatus;
        Name = name;
        // The parameter list is kept by reference; an empty or null list is accepted here.
        Parameters = parameters;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="GetComponentActionResponseDto"/> class.
    ///     <para>This constructor is necessary because DTO for the COM api must have a parameterless constructor.</para>
    /// </summary>
    public GetComponentActionResponseDto()
    {
    }

    /// <summary>
    ///     Gets the id of the component the action is added to.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets the id of the action.
    /// </summary>
    [JsonInclude]
    public string ComponentActionId { get; set; }

    /// <summary>
    ///     Gets the help topic of the action.
    /// </summary>
    [JsonInclude]
    public string HelpTopicId { get; set; }

    /// <summary>
    ///     Gets the name of the group to which the action belongs.
    /// </summary>
    [JsonInclude]
    public string GroupName { get; set; }

    /// <summary>
    ///     Gets the description for the action.
    /// </summary>
    [JsonInclude]
    public string GroupDescription { get; set; }

    /// <summary>
    ///     Gets the status of the component action group.
    /// </summary>
    [JsonInclude]
    public ComponentActionGroupStatus ComponentActionGroupStatus { get; set; }

    /// <summary>
    ///     Gets the action name.
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }

    /// <summary>
    ///     Gets the action parameters.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<ComponentActionParameterDto> Parameters { get; set; }
}
