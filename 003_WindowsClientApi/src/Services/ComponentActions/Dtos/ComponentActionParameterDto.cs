namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Represents a parameter for a Component Action.
/// </summary>
[Dto]
public class ComponentActionParameterDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionParameterDto"/> class.
    /// </summary>
    /// <param name="type">The type of the parameter.</param>
    /// <param name="name">The name of the parameter.</param>
    /// <param name="id">The unique identifier of the parameter.</param>
    /// <param name="options">The available options for an enum-type component action, if applicable.</param>
    /// <param name="range">The allowed range for how many times the action can be executed, if applicable.</param>
    /// <param name="defaultOptionId">The unique identifier of the default option (for Enum types).</param>
    /// <param name="defaultValue">The default value (for Int types).</param>
    /// <param name="defaultText">The default text (for String types).</param>
    public ComponentActionParameterDto(
        ComponentActionParameterType type,
        string name,
        string id,
        IReadOnlyList<ComponentActionEnumOptionDto> options,
        ComponentActionRangeDto range,
        string defaultOptionId,
        int? defaultValue,
        string defaultText = null)
    {
        // Which default applies depends on Type: DefaultOptionId for enum, DefaultValue for int,
        // DefaultText for string parameters. The constructor stores all of them without checking
        // that they match Type.
        Type = type;
        Name = name;
        Id = id;
        // Options apply to enum parameters; the list is stored by reference, and DefaultOptionId
        // is not checked against the Ids it contains.
        Options = options;
        // Range may be null, and each bound inside it may be null too; DefaultValue is not checked
        // against Min or Max.
        Range = range;
        DefaultOptionId = defaultOptionId;
        // DefaultValue is nullable so an int parameter can have no default; with a range of 1 to
        // 5, a default of 7 would still be accepted here.
        DefaultValue = defaultValue;
        // DefaultText is the only optional argument, so it is null whenever a caller omits it.
        // With passes every argument through this constructor, so checks added here also apply to
        // copies.
        DefaultText = defaultText;
    }


    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionParameterDto"/> class.
    /// </summary>
    public ComponentActionParameterDto()
    {
    }

    /// <summary>
    ///     Gets Type of the parameter.
    /// </summary>
    [JsonInclude]
    public ComponentActionParameterType Type { get; set; }

    /// <summary>
    ///     Gets the name of the parameter. This shall be shown to the user.
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }

    /// <summary>
    ///     Gets the unique identifier for the parameter. This shall be sent back as @taskData.{id} when executed.
    /// </summary>
    [JsonInclude]
    public string Id { get; set; }

    /// <summary>
    ///     Gets an enum-type component action parameter available options if applicable.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<ComponentActionEnumOptionDto> Options { get; set; }

    /// <summary>
    ///     Gets a component action parameter range (if applicable) for how many times the action can be executed.
    /// </summary>
    [JsonInclude]
    public ComponentActionRangeDto Range { get; set; }

    /// <summary>
    ///     Gets the parameter default Enum option id for Enum types.
    /// </summary>
    [JsonInclude]
    public string DefaultOptionId { get; set; }

    /// <summary>
    ///     Gets the parameter default value for Int types.
    /// </summary>
    [JsonInclude]
    public int? DefaultValue { get; set; }

    /// <summary>
    ///     Gets the parameter default value for String types.
    /// </summary>
    [JsonInclude]
    public string DefaultText { get; set; }

    /// <summary>
    ///     Returns a new <see cref="ComponentActionParameterDto" /> instance
    ///     with the given parameters replaced by the given values.
    /// </summary>
    /// <param name="type">If specified, replaces the <c>type</c> property of the new instance.</param>
    /// <param name="name">If specified, replaces the <c>name</c> property of the new instance.</param>
    /// <param name="id">If specified, replaces the <c>id</c> property of the new instance.</param>
    /// <param name="options">If specified, replaces the <c>options</c> property of the new instance.</param>
    /// <param name="range">If specified, replaces the <c>Range</c> property of the new instance.</param>
    /// <param name="defaultOptionId">If specified, replaces the <c>DefaultOptionId</c> property of the new instance.</param>
    /// <param name="defaultValue">If specified, replaces the <c>DefaultValue</c> property of the new instance.</param>
    /// <param name="defaultText">If specified, replaces the <c>DefaultText</c> property of the new instance.</param>
    /// <returns>The newly created object.</returns>
    public ComponentActionParameterDto With(
        With<ComponentActionParameterType> type = default,
        With<string> name = default,
        With<string> id = default,
        With<IReadOnlyList<ComponentActionEnumOptionDto>> options = default,
        With<ComponentActionRangeDto> range = default,
        With<string> defaultOptionId = default,
        With<int?> defaultValue = default,
        With<string> defaultText = default)
        => new(
            type.Or(Type),
            name.Or(Name),
            id.Or(Id),
            options.Or(Options),
            range.Or(Range),
            defaultOptionId.Or(DefaultOptionId),
            defaultValue.Or(DefaultValue),
            defaultText.Or(DefaultText));
}
